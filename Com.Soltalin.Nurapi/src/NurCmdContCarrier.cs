/*
 * Wraps a Java command built from a byte array of parameters and a separate length value. The
 * constructor copies the parameters into a temporary Java array, passes it to the Java constructor
 * with the length, then copies the array back and frees it, whether or not construction succeeds.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi
{
    [Register("com/soltalin/nurapi/NurCmdContCarrier", DoNotGenerateAcw = true)]
    public class NurCmdContCarrier : NurCmd
    {
        /// <summary>
        /// Bound to the Java field CMD, and compiled into callers as a const.
        /// </summary>
        [Register("CMD")]
        public const int Cmd = 113;

        static readonly JniPeerMembers _members = new XAPeerMembers("com/soltalin/nurapi/NurCmdContCarrier", typeof(NurCmdContCarrier));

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
        /// Runtime path for wrapping an existing Java instance without constructing one.
        /// </summary>
        protected NurCmdContCarrier(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "([BI)V", "")]
        public unsafe NurCmdContCarrier(byte[] @params, int paramsLength)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "([BI)V";

            // Returns early when Java already created the object, so that only one Java instance
            // is bound.
            if (Handle != IntPtr.Zero)
                return;

            // The parameter is written @params because params is a C# keyword. Its contents go
            // into a new Java byte array, and a null array gives a zero handle.
            IntPtr nativeParams = JNIEnv.NewArray(@params);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeParams);
                // The length travels as its own argument and is not taken from the array here, so
                // it can differ from @params.Length.
                args[1] = new JniArgumentValue(paramsLength);
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Copies any changes Java made back into the caller's array and frees the
                // temporary reference. Both steps are skipped when no array was given.
                if (@params != null)
                {
                    JNIEnv.CopyArray(nativeParams, @params);
                    JNIEnv.DeleteLocalRef(nativeParams);
                }
                // Keeps the managed array reachable until the copy back has finished.
                GC.KeepAlive(@params);
            }
        }
    }
}
