/*
 * Wraps a Java command class so managed code can create it from a size and a CRC value. The
 * managed object holds a JNI handle to its Java instance, and every member resolves through one
 * peer-member cache shared by all instances of this class. It extends NurCmdAppValidate and adds
 * only a constructor and a command constant.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi
{
    [Register("com/soltalin/nurapi/NurCmdBlValidate", DoNotGenerateAcw = true)]
    public class NurCmdBlValidate : NurCmdAppValidate
    {
        /// <summary>
        /// Bound to the Java field CMD. As a C# const, its value is copied into calling assemblies
        /// at compile time, so callers must be rebuilt if it changes.
        /// </summary>
        [Register("CMD")]
        public const int Cmd = 119;

        /// <summary>
        /// Caches the JNI class and method lookups for the Java class; class_ref, the threshold
        /// members and the constructor all read from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/soltalin/nurapi/NurCmdBlValidate", typeof(NurCmdBlValidate));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; no new Java instance is
        /// created.
        /// </summary>
        protected NurCmdBlValidate(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(IJ)V", "")]
        public unsafe NurCmdBlValidate(int size, long crc)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(IJ)V";

            // A nonzero handle means Java already built this object and is attaching its managed
            // peer, so creating a second Java instance must be skipped.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(size);
            args[1] = new JniArgumentValue(crc);
            // Passing GetType() lets a managed subclass create its own Java type instead of this
            // one.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            // TransferLocalRef hands the local reference returned above to the wrapper, so it is
            // not leaked.
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
        }
    }
}
