/*
 * Creates a Java write command object from thirteen values and binds it to this managed instance.
 * The values are eleven ints and bools plus two byte arrays. The public constructor copies both
 * arrays into new Java arrays and passes every value in the order of the JNI signature.
 * Afterwards, in a finally block, it copies each Java array back into the caller's array and
 * deletes it, so this runs even if construction throws. Over its base class, this type adds only
 * its constructors and the Cmd constant.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Soltalin.Nurapi
{
    [global::Android.Runtime.Register("com/soltalin/nurapi/NurCmdCustomBlockWriteTag", DoNotGenerateAcw = true)]
    public class NurCmdCustomBlockWriteTag : NurCmdCustomWriteTag
    {

        /// <summary>
        /// Register links this constant to the Java static field CMD. Being a C# const, its value
        /// is compiled into every caller, so a changed Java value is only seen after a rebuild.
        /// </summary>
        [global::Android.Runtime.Register("CMD")]
        public const int Cmd = (int)62;
        /// <summary>
        /// Keyed by this class's own Java name, so signatures looked up here resolve against this
        /// class, not its base.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/soltalin/nurapi/NurCmdCustomBlockWriteTag", typeof(NurCmdCustomBlockWriteTag));
        internal new static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object; transfer states whether this
        /// wrapper takes over the given reference.
        /// </summary>
        protected NurCmdCustomBlockWriteTag(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "(IIIIIZIII[BII[B)V", "")]
        public unsafe NurCmdCustomBlockWriteTag(int wrCmd, int cmdBits, int wrBank, int bankBits, int passwd, bool secured, int sBank, int sAddress, int sMaskBitLength, byte[]? sMask, int wrAddress, int wrByteCount, byte[]? wrBuffer) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already set before this body runs means the Java object exists, for example
            // when Java created this instance, so building another would leave two Java objects
            // behind one wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // Each managed array is copied into a fresh Java array; a null argument passes as a
            // Java null.
            var native_sMask = JNIEnv.NewArray(sMask);
            var native_wrBuffer = JNIEnv.NewArray(wrBuffer);
            try
            {
                const string __id = "(IIIIIZIII[BII[B)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[13];
                __args[0] = new JniArgumentValue(wrCmd);
                __args[1] = new JniArgumentValue(cmdBits);
                __args[2] = new JniArgumentValue(wrBank);
                __args[3] = new JniArgumentValue(bankBits);
                __args[4] = new JniArgumentValue(passwd);
                __args[5] = new JniArgumentValue(secured);
                __args[6] = new JniArgumentValue(sBank);
                __args[7] = new JniArgumentValue(sAddress);
                __args[8] = new JniArgumentValue(sMaskBitLength);
                __args[9] = new JniArgumentValue(native_sMask);
                __args[10] = new JniArgumentValue(wrAddress);
                __args[11] = new JniArgumentValue(wrByteCount);
                __args[12] = new JniArgumentValue(native_wrBuffer);
                // For this exact type, StartCreateInstance constructs the Java object at once. For
                // a managed subclass it only allocates that subclass's Java object; SetHandle
                // binds it first, and FinishCreateInstance then runs the constructor, so Java code
                // can already reach the managed peer during construction.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Only a non-null argument produced a Java array. Copying back makes any change
                // the Java side made visible in the caller's sMask, and deleting the local
                // reference keeps repeated construction from filling the JNI local table.
                if (sMask != null)
                {
                    JNIEnv.CopyArray(native_sMask, sMask);
                    JNIEnv.DeleteLocalRef(native_sMask);
                }

                // Same copy-back and release as for sMask, applied to wrBuffer.
                if (wrBuffer != null)
                {
                    JNIEnv.CopyArray(native_wrBuffer, wrBuffer);
                    JNIEnv.DeleteLocalRef(native_wrBuffer);
                }

                // Keeps both managed arrays reachable until the Java call and the copy-back have
                // finished.
                global::System.GC.KeepAlive(sMask);
                global::System.GC.KeepAlive(wrBuffer);
            }
        }

    }
}
