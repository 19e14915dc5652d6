/*
 * Carries one IO change event: which input (source) changed and in which direction.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[Register ("com/soltalin/nurapi/NurEventIOChange", DoNotGenerateAcw = true)]
	public class NurEventIOChange : Java.Lang.Object {
		[Register ("source")]
		public int Source {
			get {
				const string __id = "source.I";
				// Reads the Java int field source (JNI type I) from the wrapped object on every
				// access; no managed copy is cached.
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "source.I";
				// Writes straight into the Java field, so Java code that shares this object sees
				// the new value.
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("direction")]
		public int Direction {
			get {
				const string __id = "direction.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "direction.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		protected NurEventIOChange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		/// <summary>
		/// Resolves field ids against this Java class; the suffix after the dot in each id must
		/// match the field's JNI type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurEventIOChange", typeof (NurEventIOChange));
	}
}
