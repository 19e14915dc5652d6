/*
 * Connects EmTrackApplication.mNurApi to the NORDIC reader chosen in NurDeviceListActivity (Com.Soltalin), whose
 * result is the device spec string. The NurApiAndroid calls needed for that are not in the Com.Soltalin binding,
 * so they are bound here by hand: new NurDeviceSpec(String), NurDeviceSpec.createAutoConnectTransport
 * and the transport's setAddress, which connects the NurApi.
 */
using System;
using Android.App;
using Android.Runtime;
using Com.Soltalin.Nurapi;
using com.solradex.emtrack.android;
using Java.Interop;

namespace EmTrack
{
    /// <summary>
    /// Static helper: Connect builds a NurDeviceSpec from the spec string, creates an auto-connect
    /// transport that ties EmTrackApplication.mNurApi to that spec, and then sets the spec's
    /// address on it. Both objects are kept on EmTrackApplication.
    /// </summary>
    public class NurApiAndroidUtil
    {
        /// <summary>
        /// Peer members of the Java NurDeviceSpec class. They serve both the one-String constructor
        /// and the static createAutoConnectTransport call below.
        /// </summary>
        static readonly JniPeerMembers specMembers = new XAPeerMembers("com/soltalin/nurapi/NurDeviceSpec", typeof(NurDeviceSpec));

        /// <summary>
        /// EmTrackApplication.mNurApi must already exist, because its Handle is read when the
        /// transport arguments are built. context becomes the transport's Android Context.
        /// </summary>
        public static unsafe void Connect(Activity context, string deviceSpec)
        {
            // A JNI local reference. The finally block deletes it once the constructor call has
            // finished, whether or not that call throws.
            IntPtr native_deviceSpec = JNIEnv.NewString(deviceSpec);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_deviceSpec);
                // The signature "(Ljava/lang/String;)V" selects the constructor that takes a
                // single String.
                var __spec = specMembers.InstanceMethods.StartCreateInstance("(Ljava/lang/String;)V", typeof(NurDeviceSpec), __args);
                // TransferLocalRef hands the new local reference to the managed peer, which owns
                // it from then on.
                EmTrackApplication.spec = Java.Lang.Object.GetObject<NurDeviceSpec>(__spec.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_deviceSpec);
            }

            // The three arguments must follow the order of the Java signature: Context, NurApi,
            // NurDeviceSpec.
            JniArgumentValue* __transportArgs = stackalloc JniArgumentValue[3];
            __transportArgs[0] = new JniArgumentValue(context.Handle);
            __transportArgs[1] = new JniArgumentValue(EmTrackApplication.mNurApi.Handle);
            __transportArgs[2] = new JniArgumentValue(EmTrackApplication.spec.Handle);
            // The text before the dot is the method name and the text after it is the JNI
            // signature. The declared return type is NurApiAutoConnectTransport.
            var __transport = specMembers.StaticMethods.InvokeObjectMethod("createAutoConnectTransport.(Landroid/content/Context;Lcom/soltalin/nurapi/NurApi;Lcom/soltalin/nurapi/NurDeviceSpec;)Lcom/soltalin/nurapi/NurApiAutoConnectTransport;", __transportArgs);
            // The handle is wrapped in the nested peer type so that SetAddress can be called on
            // it.
            AutoConnectTransport transport = Java.Lang.Object.GetObject<AutoConnectTransport>(__transport.Handle, JniHandleOwnership.TransferLocalRef);
            // Kept on the application so the transport stays reachable after Connect returns.
            EmTrackApplication.autoConnectTransport = transport;
            transport.SetAddress(EmTrackApplication.spec.Address);
        }

        /// <summary>
        /// Peer of the Java NurApiAutoConnectTransport that createAutoConnectTransport returns.
        /// </summary>
        [Register("com/soltalin/nurapi/NurApiAutoConnectTransport", DoNotGenerateAcw = true)]
        class AutoConnectTransport : Java.Lang.Object, INurApiAutoConnectTransport
        {
            /// <summary>
            /// Members resolved against the Java NurApiAutoConnectTransport class, for the
            /// setAddress call.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/soltalin/nurapi/NurApiAutoConnectTransport", typeof(AutoConnectTransport));

            /// <summary>
            /// The handle constructor that GetObject uses to wrap an existing Java object.
            /// </summary>
            public AutoConnectTransport(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Returning _members makes the Java.Lang.Object base resolve calls against this class.
            /// </summary>
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            public unsafe void SetAddress(string address)
            {
                // The same local-reference pattern as Connect: create the Java string, pass it,
                // and delete it in finally.
                IntPtr native_address = JNIEnv.NewString(address);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_address);
                    // A virtual call, so it dispatches on the runtime class of the Java object.
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setAddress.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_address);
                }
            }
        }
    }
}
