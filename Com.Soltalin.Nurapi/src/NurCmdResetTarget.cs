/*
 * Lets .NET code create and hold a Java command object through JNI. The public constructor passes
 * an int session and a boolean to the Java constructor. Every other member gives the runtime this
 * class's JNI data, which it reads from the shared static _members.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Com.Soltalin.Nurapi;

namespace Com.Soltalin.Nurapi {
    [Register ("com/soltalin/nurapi/NurCmdResetTarget", DoNotGenerateAcw=true)]
    public partial class NurCmdResetTarget : global::Com.Soltalin.Nurapi.NurCmd {
        /// <summary>
        /// The Register attribute ties this constant to the Java CMD field, and callers compile the
        /// value in.
        /// </summary>
        [Register ("CMD")]
        public const int Cmd = 58;

        /// <summary>
        /// Hides the base class_ref and returns this class's own JNI class handle, looked up
        /// through _members.
        /// </summary>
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
        /// The runtime uses this constructor to wrap a Java object that already exists, and
        /// transfer says whether this peer takes over the given reference.
        /// </summary>
        protected NurCmdResetTarget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "(IZ)V", "")]
        public unsafe NurCmdResetTarget (int session, bool targetIsA)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java object was already attached while the base was being
            // built. Creating another here would leave two Java objects for one peer.
            if (Handle != IntPtr.Zero)
                return;

            var __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (session);
            __args [1] = new JniArgumentValue (targetIsA);
            // The Java object is created with the "(IZ)V" signature, an int then a boolean, which
            // matches the two stackalloc slots. SetHandle takes over the local reference before
            // FinishCreateInstance runs the Java constructor.
            var __r = _members.InstanceMethods.StartCreateInstance ("(IZ)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(IZ)V", this, __args);
        }

        /// <summary>
        /// All members share this one descriptor, which binds the Java class name to this managed
        /// type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurCmdResetTarget", typeof (NurCmdResetTarget));
    }
}
