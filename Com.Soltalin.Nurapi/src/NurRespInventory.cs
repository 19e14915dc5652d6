/*
 * The reply of an inventory: how many tags it found.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[Register ("com/soltalin/nurapi/NurRespInventory", DoNotGenerateAcw = true)]
	public class NurRespInventory : Java.Lang.Object {
		[Register ("numTagsFound")]
		public int NumTagsFound {
			get {
				const string __id = "numTagsFound.I";
				// Fetches the Java int field numTagsFound from the underlying object on every
				// read; the setter likewise writes it in place.
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "numTagsFound.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		protected NurRespInventory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		/// <summary>
		/// Field accesses are resolved against this Java class name together with each id's name
		/// and type signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurRespInventory", typeof (NurRespInventory));
	}
}
