/*
 * Carries one inventory stream event: whether the stream has stopped and how many tags the round added.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	[Register ("com/soltalin/nurapi/NurEventInventory", DoNotGenerateAcw = true)]
	public class NurEventInventory : Java.Lang.Object {
		[Register ("stopped")]
		public bool Stopped {
			get {
				const string __id = "stopped.Z";
				// Reads the Java boolean field stopped (JNI type Z) from the wrapped object each
				// time; nothing is cached on the managed side.
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "stopped.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("tagsAdded")]
		public int TagsAdded {
			get {
				const string __id = "tagsAdded.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				// The setter writes into the Java object itself, so the change is visible to any
				// Java code holding that object.
				const string __id = "tagsAdded.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		protected NurEventInventory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurEventInventory", typeof (NurEventInventory));
	}
}
