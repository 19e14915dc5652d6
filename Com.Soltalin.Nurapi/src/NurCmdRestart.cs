/*
 * Wraps a Java command class whose constructor takes no arguments. The public constructor creates
 * the Java object with the "()V" signature, and the other members give the runtime this class's
 * JNI handle and managed type from the static _members.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Com.Soltalin.Nurapi;

namespace Com.Soltalin.Nurapi {
    [Register ("com/soltalin/nurapi/NurCmdRestart", DoNotGenerateAcw=true)]
    public partial class NurCmdRestart : global::Com.Soltalin.Nurapi.NurCmd {
        /// <summary>
        /// The Register attribute ties this constant to the Java CMD field.
        /// </summary>
        [Register ("CMD")]
        public const int Cmd = 20;

        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime calls this constructor to wrap a Java object that already exists, and
        /// transfer decides whether this peer owns the reference.
        /// </summary>
        protected NurCmdRestart (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe NurCmdRestart ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle was already set during base construction, the Java object exists and
            // must not be created a second time.
            if (Handle != IntPtr.Zero)
                return;

            // The argument list is null because the "()V" signature takes no parameters.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Every member reads the Java class handle and managed type through this descriptor.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurCmdRestart", typeof (NurCmdRestart));
    }
}
