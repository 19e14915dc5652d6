/*
 * Binds the Java class NurCmdNxpEasAlarm, a NurCmd subclass, giving managed code its CMD constant
 * and two ways to build the Java object: with no arguments or with a startStream flag. Each public
 * constructor skips creation when a handle is already bound. Otherwise it creates the Java object
 * through the cached _members lookups, takes ownership of its local reference and completes
 * construction. The protected constructor instead wraps a Java object that already exists.
 */
namespace Com.Soltalin.Nurapi {
    [Android.Runtime.Register ("com/soltalin/nurapi/NurCmdNxpEasAlarm", DoNotGenerateAcw=true)]
    public class NurCmdNxpEasAlarm : Com.Soltalin.Nurapi.NurCmd {
        [Android.Runtime.Register ("CMD")]
        public const int Cmd = (int) 0x52;

        /// <summary>
        /// Caches the JNI class and constructor lookups for this type, keyed by the Java class
        /// name, which must match the Register attribute.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/soltalin/nurapi/NurCmdNxpEasAlarm", typeof (NurCmdNxpEasAlarm));

        internal static nint class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the binding runtime which class this wrapper
        /// declares, so it can choose between virtual and non-virtual Java calls when a managed
        /// subclass is involved.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        protected NurCmdNxpEasAlarm (nint javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe NurCmdNxpEasAlarm () : base (System.IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "()V";
            if (Handle != System.IntPtr.Zero)
                return;

            // Null arguments match the empty "()V" signature.
            var instance = _members.InstanceMethods.StartCreateInstance (signature, GetType (), null);
            SetHandle (instance.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (signature, this, null);
        }

        [Android.Runtime.Register (".ctor", "(Z)V", "")]
        public unsafe NurCmdNxpEasAlarm (bool startStream) : base (System.IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Z)V";
            if (Handle != System.IntPtr.Zero)
                return;

            // One slot for the single Z in "(Z)V"; the bool is marshalled as a JNI boolean.
            Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue [1];
            args [0] = new Java.Interop.JniArgumentValue (startStream);
            // Uses the same create, bind, finish sequence as the parameterless constructor, now
            // with the flag passed as the constructor argument.
            var instance = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
            SetHandle (instance.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (signature, this, args);
        }
    }
}
