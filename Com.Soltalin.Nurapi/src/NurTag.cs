/*
 * Wraps the Java NurTag class so C# code can create tag objects, read their values and call their
 * operations through JNI, and so Java can call back into C# overrides. Each constructor copies its
 * byte arrays into new Java arrays, creates the Java object in two steps through the shared
 * _members cache, then copies the arrays back and frees them. Each property or method forwards to
 * the Java method named in its Register attribute, looked up by a name-and-signature key. Each cb_
 * field, handler getter and n_ method together form the reverse path, which the runtime uses when
 * a managed subclass overrides that member. The handle set by a constructor, or by the runtime
 * when it wraps an existing Java object, is the state every later call relies on.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Soltalin.Nurapi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurTag", DoNotGenerateAcw=true)]
	public class NurTag : global::Java.Lang.Object {
		/// <summary>
		/// One static JniPeerMembers binds the JNI class name to NurTag and caches the Java class
		/// and its method IDs. Every constructor, getter and method below finds its Java target
		/// through it by signature string, so a string that does not match a Java member fails when
		/// the call runs, not when the code builds.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurTag", typeof (NurTag));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the peer type held in _members. It is static
		/// and shared by all instances, and the new modifier hides the same-named member of
		/// Java.Lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The two Browsable attributes keep this infrastructure property out of debugger views and
		/// editor completion, and SuppressMessage silences the IL2026 trimming warning for it on
		/// the grounds stated in its Justification.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved by MonoPInvokeCallbackAttribute in the IL Linker substitution file. https://github.com/xamarin/xamarin-android/issues/6418")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the static _members means every wrapper of this type, including instances
			// of managed subclasses, shares one cache of Java class and method IDs.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved by MonoPInvokeCallbackAttribute in the IL Linker substitution file. https://github.com/xamarin/xamarin-android/issues/6418")]
		protected override IntPtr ThresholdClass {
			// Returns the same class handle as class_ref; together with ThresholdType it tells the
			// base Java.Lang.Object which Java class and managed type this wrapper stands for.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved by MonoPInvokeCallbackAttribute in the IL Linker substitution file. https://github.com/xamarin/xamarin-android/issues/6418")]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the type given when _members was built, typeof(NurTag), so a
			// managed subclass still reports NurTag here rather than its own type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists, such as a tag returned by
		/// a Java call; transfer says whether this wrapper takes over the JNI reference or only
		/// borrows it.
		/// </summary>
		protected NurTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/constructor[@name='NurTag' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved by MonoPInvokeCallbackAttribute in the IL Linker substitution file. https://github.com/xamarin/xamarin-android/issues/6418")]
		public unsafe NurTag ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime activates this managed object for a Java
			// instance created on the Java side; creating another Java object here would leave two
			// Java objects for one wrapper, so the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance is given the runtime type from GetType, so a managed subclass
			// gets an instance of its own Java peer class rather than a plain NurTag.
			// TransferLocalRef hands the returned local reference to this wrapper, which keeps its
			// own reference for its lifetime.
			SetHandle (
					_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle,
					JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance completes the Java constructor call for the object begun above,
			// using the same "()V" signature; the two calls must stay in this order and agree on
			// the signature and arguments.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/constructor[@name='NurTag' and count(parameter)=3 and parameter[1][@type='com.soltalin.nurapi.NurApi'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
		[Register (".ctor", "(Lcom/soltalin/nurapi/NurApi;I[B)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved by MonoPInvokeCallbackAttribute in the IL Linker substitution file. https://github.com/xamarin/xamarin-android/issues/6418")]
		public unsafe NurTag (global::Com.Soltalin.Nurapi.NurApi api, int antennaId, byte[] epc)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returning here also skips the array copy below, so no Java array is allocated for an
			// instance the runtime is activating.
			if (Handle != IntPtr.Zero)
				return;

			{
				// Copies epc into a new Java byte[] held as the local reference __r. The finally
				// block copies back and frees only when epc is non-null, so a null epc reaches
				// Java as a null array and needs no cleanup.
				var __r = JNIEnv.NewArray (epc);
				try {
					// JNI signature of the Java constructor: a NurApi object, an int and a byte[],
					// returning void. It must list the same types, in the same order, as the __w
					// slots filled below.
					const string __id = "(Lcom/soltalin/nurapi/NurApi;I[B)V";
					// Three argument slots on the stack, one per parameter in the signature;
					// stackalloc memory needs no freeing and lives until this constructor returns,
					// which covers the whole Java call.
					Java.Interop.JniArgumentValue* __w = stackalloc Java.Interop.JniArgumentValue [3];
					// A null api becomes IntPtr.Zero, which Java receives as null; otherwise the
					// wrapper's current handle is passed without giving up ownership of it.
					__w [0] = new JniArgumentValue (((api) == null) ? IntPtr.Zero : ((api) as global::Java.Lang.Object).Handle);
					__w [1] = new JniArgumentValue (antennaId);
					// Slot 2 carries the Java copy, not the managed epc, so Java sees only the
					// bytes NewArray copied in.
					__w [2] = new JniArgumentValue (__r);
					SetHandle (
							_members.InstanceMethods.StartCreateInstance (__id, GetType (), __w).Handle,
							JniHandleOwnership.TransferLocalRef);
					// Reuses the same signature string and argument block as the start call, so
					// the Java constructor receives exactly the values placed in __w.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __w);
				} finally {
					// Runs even when creation throws. If the Java constructor changes a byte of
					// its array, for example index 0 from 0x30 to 0x00, CopyArray writes that
					// change back, so the caller's epc may differ after construction.
					if (epc != null) {
						JNIEnv.CopyArray (__r, epc);
						// Deleting the local reference frees its slot in the JNI local reference
						// table, which is limited in size; the Java array itself stays alive as
						// long as Java code still refers to it.
						JNIEnv.DeleteLocalRef (__r);
					}
					// KeepAlive keeps api and epc reachable until this point, so the garbage
					// collector cannot finalize api and release its handle while Java is still
					// using it during the call above.
					global::System.GC.KeepAlive (api);
					global::System.GC.KeepAlive (epc);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/constructor[@name='NurTag' and count(parameter)=10 and parameter[1][@type='com.soltalin.nurapi.NurApi'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='byte[]'] and parameter[10][@type='byte[]']]"
		[Register (".ctor", "(Lcom/soltalin/nurapi/NurApi;IIIIIII[B[B)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved by MonoPInvokeCallbackAttribute in the IL Linker substitution file. https://github.com/xamarin/xamarin-android/issues/6418")]
		public unsafe NurTag (global::Com.Soltalin.Nurapi.NurApi api, int timestamp, int rssi, int scaledRssi, int freq, int pc, int channel, int antennaId, byte[] epc, byte[] irData)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Ten-argument form taking a NurApi object; returning early here likewise avoids
			// allocating either Java array.
			if (Handle != IntPtr.Zero)
				return;

			{
				// epc and irData are copied into two separate Java arrays, __r0 and __r1. Either
				// may be null on its own, and each is copied back and freed independently in the
				// finally block.
				var __r0 = JNIEnv.NewArray (epc);
				var __r1 = JNIEnv.NewArray (irData);
				try {
					const string __id = "(Lcom/soltalin/nurapi/NurApi;IIIIIII[B[B)V";
					// Ten slots, indices 0 to 9. The slot count, the signature and the highest
					// index written must all agree, since writing past the stackalloc block would
					// overwrite the stack.
					Java.Interop.JniArgumentValue* __w = stackalloc Java.Interop.JniArgumentValue [10];
					__w [0] = new JniArgumentValue (((api) == null) ? IntPtr.Zero : ((api) as global::Java.Lang.Object).Handle);
					__w [1] = new JniArgumentValue (timestamp);
					__w [2] = new JniArgumentValue (rssi);
					__w [3] = new JniArgumentValue (scaledRssi);
					__w [4] = new JniArgumentValue (freq);
					__w [5] = new JniArgumentValue (pc);
					__w [6] = new JniArgumentValue (channel);
					__w [7] = new JniArgumentValue (antennaId);
					// Slots 8 and 9 hold the two Java array copies in the order epc then irData,
					// matching the two [B entries at the end of the signature.
					__w [8] = new JniArgumentValue (__r0);
					__w [9] = new JniArgumentValue (__r1);
					SetHandle (
							_members.InstanceMethods.StartCreateInstance (__id, GetType (), __w).Handle,
							JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __w);
				} finally {
					// Copies Java's view of the first array back into epc before its local
					// reference is deleted; the order matters because CopyArray needs the
					// reference to still be valid.
					if (epc != null) {
						JNIEnv.CopyArray (__r0, epc);
						JNIEnv.DeleteLocalRef (__r0);
					}
					// Checked separately from epc, so a null irData with a non-null epc still
					// copies epc back and frees only __r0.
					if (irData != null) {
						JNIEnv.CopyArray (__r1, irData);
						JNIEnv.DeleteLocalRef (__r1);
					}
					// One KeepAlive for each managed reference argument; the ints need none
					// because they were copied by value into the slots.
					global::System.GC.KeepAlive (api);
					global::System.GC.KeepAlive (epc);
					global::System.GC.KeepAlive (irData);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/constructor[@name='NurTag' and count(parameter)=12 and parameter[1][@type='com.soltalin.nurapi.NurApi'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='byte[]'] and parameter[10][@type='byte[]'] and parameter[11][@type='int'] and parameter[12][@type='int']]"
		[Register (".ctor", "(Lcom/soltalin/nurapi/NurApi;IIIIIII[B[BII)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved by MonoPInvokeCallbackAttribute in the IL Linker substitution file. https://github.com/xamarin/xamarin-android/issues/6418")]
		public unsafe NurTag (global::Com.Soltalin.Nurapi.NurApi api, int timestamp, int rssi, int scaledRssi, int freq, int pc, int channel, int antennaId, byte[] epc, byte[] irData, int xpc_w1, int xpc_w2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Twelve-argument form: identical to the ten-argument NurApi form except for two
			// trailing ints, so its early return likewise allocates nothing.
			if (Handle != IntPtr.Zero)
				return;

			{
				// Both Java arrays are created before the try block begins, in the order epc then
				// irData, matching slots 8 and 9.
				var __r0 = JNIEnv.NewArray (epc);
				var __r1 = JNIEnv.NewArray (irData);
				try {
					// The trailing II after the two [B entries carry xpc_w1 and xpc_w2, the only
					// difference from the ten-argument NurApi signature.
					const string __id = "(Lcom/soltalin/nurapi/NurApi;IIIIIII[B[BII)V";
					// Twelve slots: api, seven ints, two arrays and the two extra ints.
					Java.Interop.JniArgumentValue* __w = stackalloc Java.Interop.JniArgumentValue [12];
					__w [0] = new JniArgumentValue (((api) == null) ? IntPtr.Zero : ((api) as global::Java.Lang.Object).Handle);
					__w [1] = new JniArgumentValue (timestamp);
					__w [2] = new JniArgumentValue (rssi);
					__w [3] = new JniArgumentValue (scaledRssi);
					__w [4] = new JniArgumentValue (freq);
					__w [5] = new JniArgumentValue (pc);
					__w [6] = new JniArgumentValue (channel);
					__w [7] = new JniArgumentValue (antennaId);
					__w [8] = new JniArgumentValue (__r0);
					__w [9] = new JniArgumentValue (__r1);
					// xpc_w1 and xpc_w2 go into slots 10 and 11, after the arrays, in the same
					// order as in the parameter list and the signature.
					__w [10] = new JniArgumentValue (xpc_w1);
					__w [11] = new JniArgumentValue (xpc_w2);
					SetHandle (
							_members.InstanceMethods.StartCreateInstance (__id, GetType (), __w).Handle,
							JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __w);
				} finally {
					// Copy-back runs for each non-null array, so Java-side changes to either
					// buffer are visible in the caller's arrays after construction.
					if (epc != null) {
						JNIEnv.CopyArray (__r0, epc);
						JNIEnv.DeleteLocalRef (__r0);
					}
					if (irData != null) {
						JNIEnv.CopyArray (__r1, irData);
						JNIEnv.DeleteLocalRef (__r1);
					}
					// KeepAlive for api, epc and irData holds all three managed references past
					// the Java call; xpc_w1 and xpc_w2 are values and need nothing.
					global::System.GC.KeepAlive (api);
					global::System.GC.KeepAlive (epc);
					global::System.GC.KeepAlive (irData);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/constructor[@name='NurTag' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register (".ctor", "(I[B)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved by MonoPInvokeCallbackAttribute in the IL Linker substitution file. https://github.com/xamarin/xamarin-android/issues/6418")]
		public unsafe NurTag (int antennaId, byte[] epc)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Two-argument form with no NurApi object; the Java object is built from an int and
			// one byte array only.
			if (Handle != IntPtr.Zero)
				return;

			{
				// Only one array here, so a single local reference needs copying back and freeing.
				var __r = JNIEnv.NewArray (epc);
				try {
					// (I[B)V means an int, then a byte[], returning void; slot 0 takes antennaId
					// and slot 1 the Java array.
					const string __id = "(I[B)V";
					Java.Interop.JniArgumentValue* __w = stackalloc Java.Interop.JniArgumentValue [2];
					__w [0] = new JniArgumentValue (antennaId);
					__w [1] = new JniArgumentValue (__r);
					SetHandle (
							_members.InstanceMethods.StartCreateInstance (__id, GetType (), __w).Handle,
							JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __w);
				} finally {
					if (epc != null) {
						JNIEnv.CopyArray (__r, epc);
						JNIEnv.DeleteLocalRef (__r);
					}
					// Only epc is kept alive, since it is the sole managed reference argument in
					// this overload.
					global::System.GC.KeepAlive (epc);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/constructor[@name='NurTag' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='byte[]']]"
		[Register (".ctor", "(IIIIIII[B)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved by MonoPInvokeCallbackAttribute in the IL Linker substitution file. https://github.com/xamarin/xamarin-android/issues/6418")]
		public unsafe NurTag (int timestamp, int rssi, int scaledRssi, int freq, int pc, int channel, int antennaId, byte[] epc)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Eight-argument form: seven ints then epc, with no NurApi object and no irData.
			if (Handle != IntPtr.Zero)
				return;

			{
				var __r = JNIEnv.NewArray (epc);
				try {
					// (IIIIIII[B)V: seven ints then a byte[]. Compared with the ten-argument
					// NurApi form it drops the leading object and the trailing irData.
					const string __id = "(IIIIIII[B)V";
					// Eight slots, indices 0 to 7, with the array last at index 7.
					Java.Interop.JniArgumentValue* __w = stackalloc Java.Interop.JniArgumentValue [8];
					// Without an api argument the ints start at slot 0, one index lower than in
					// the constructors that take a NurApi; for example antennaId moves from slot 7
					// there to slot 6 here.
					__w [0] = new JniArgumentValue (timestamp);
					__w [1] = new JniArgumentValue (rssi);
					__w [2] = new JniArgumentValue (scaledRssi);
					__w [3] = new JniArgumentValue (freq);
					__w [4] = new JniArgumentValue (pc);
					__w [5] = new JniArgumentValue (channel);
					__w [6] = new JniArgumentValue (antennaId);
					__w [7] = new JniArgumentValue (__r);
					SetHandle (
							_members.InstanceMethods.StartCreateInstance (__id, GetType (), __w).Handle,
							JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __w);
				} finally {
					// A null epc skips both the copy-back and the delete, since NewArray made no
					// Java array for it.
					if (epc != null) {
						JNIEnv.CopyArray (__r, epc);
						JNIEnv.DeleteLocalRef (__r);
					}
					global::System.GC.KeepAlive (epc);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/constructor[@name='NurTag' and count(parameter)=9 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='byte[]'] and parameter[9][@type='byte[]']]"
		[Register (".ctor", "(IIIIIII[B[B)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved by MonoPInvokeCallbackAttribute in the IL Linker substitution file. https://github.com/xamarin/xamarin-android/issues/6418")]
		public unsafe NurTag (int timestamp, int rssi, int scaledRssi, int freq, int pc, int channel, int antennaId, byte[] epc, byte[] irData)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Nine-argument form: the eight-argument form plus irData as a second array.
			if (Handle != IntPtr.Zero)
				return;

			{
				var __r0 = JNIEnv.NewArray (epc);
				var __r1 = JNIEnv.NewArray (irData);
				try {
					// (IIIIIII[B[B)V: seven ints, then epc and irData as two byte[].
					const string __id = "(IIIIIII[B[B)V";
					// Nine slots: the ints at 0 to 6, epc at 7, irData at 8.
					Java.Interop.JniArgumentValue* __w = stackalloc Java.Interop.JniArgumentValue [9];
					__w [0] = new JniArgumentValue (timestamp);
					__w [1] = new JniArgumentValue (rssi);
					__w [2] = new JniArgumentValue (scaledRssi);
					__w [3] = new JniArgumentValue (freq);
					__w [4] = new JniArgumentValue (pc);
					__w [5] = new JniArgumentValue (channel);
					__w [6] = new JniArgumentValue (antennaId);
					__w [7] = new JniArgumentValue (__r0);
					__w [8] = new JniArgumentValue (__r1);
					SetHandle (
							_members.InstanceMethods.StartCreateInstance (__id, GetType (), __w).Handle,
							JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __w);
				} finally {
					if (epc != null) {
						JNIEnv.CopyArray (__r0, epc);
						JNIEnv.DeleteLocalRef (__r0);
					}
					// irData's Java copy is copied back and freed independently of epc's, so
					// either may be null.
					if (irData != null) {
						JNIEnv.CopyArray (__r1, irData);
						JNIEnv.DeleteLocalRef (__r1);
					}
					global::System.GC.KeepAlive (epc);
					global::System.GC.KeepAlive (irData);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/constructor[@name='NurTag' and count(parameter)=11 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='byte[]'] and parameter[9][@type='byte[]'] and parameter[10][@type='int'] and parameter[11][@type='int']]"
		[Register (".ctor", "(IIIIIII[B[BII)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved by MonoPInvokeCallbackAttribute in the IL Linker substitution file. https://github.com/xamarin/xamarin-android/issues/6418")]
		public unsafe NurTag (int timestamp, int rssi, int scaledRssi, int freq, int pc, int channel, int antennaId, byte[] epc, byte[] irData, int xpc_w1, int xpc_w2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Eleven-argument form: seven ints, two arrays and two trailing ints, without a NurApi
			// object.
			if (Handle != IntPtr.Zero)
				return;

			{
				var __r0 = JNIEnv.NewArray (epc);
				var __r1 = JNIEnv.NewArray (irData);
				try {
					// (IIIIIII[B[BII)V is the nine-argument signature followed by two more ints.
					const string __id = "(IIIIIII[B[BII)V";
					// Eleven slots; the trailing ints land at indices 9 and 10.
					Java.Interop.JniArgumentValue* __w = stackalloc Java.Interop.JniArgumentValue [11];
					__w [0] = new JniArgumentValue (timestamp);
					__w [1] = new JniArgumentValue (rssi);
					__w [2] = new JniArgumentValue (scaledRssi);
					__w [3] = new JniArgumentValue (freq);
					__w [4] = new JniArgumentValue (pc);
					__w [5] = new JniArgumentValue (channel);
					__w [6] = new JniArgumentValue (antennaId);
					__w [7] = new JniArgumentValue (__r0);
					__w [8] = new JniArgumentValue (__r1);
					__w [9] = new JniArgumentValue (xpc_w1);
					__w [10] = new JniArgumentValue (xpc_w2);
					SetHandle (
							_members.InstanceMethods.StartCreateInstance (__id, GetType (), __w).Handle,
							JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __w);
				} finally {
					if (epc != null) {
						JNIEnv.CopyArray (__r0, epc);
						JNIEnv.DeleteLocalRef (__r0);
					}
					if (irData != null) {
						JNIEnv.CopyArray (__r1, irData);
						JNIEnv.DeleteLocalRef (__r1);
					}
					// No api parameter exists in this overload, so only the two arrays need
					// KeepAlive.
					global::System.GC.KeepAlive (epc);
					global::System.GC.KeepAlive (irData);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/constructor[@name='NurTag' and count(parameter)=10 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='byte[]'] and parameter[9][@type='int'] and parameter[10][@type='int']]"
		[Register (".ctor", "(IIIIIII[BII)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved by MonoPInvokeCallbackAttribute in the IL Linker substitution file. https://github.com/xamarin/xamarin-android/issues/6418")]
		public unsafe NurTag (int timestamp, int rssi, int scaledRssi, int freq, int pc, int channel, int antennaId, byte[] epc, int xpc_w1, int xpc_w2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Ten-argument form with epc but no irData, followed by xpc_w1 and xpc_w2. It has the
			// same count as the NurApi ten-argument form but a different signature, which is what
			// keeps the two Java overloads apart.
			if (Handle != IntPtr.Zero)
				return;

			{
				var __r = JNIEnv.NewArray (epc);
				try {
					// (IIIIIII[BII)V: seven ints, one byte[], two ints. Because there is no irData
					// slot, xpc_w1 sits at slot 8 right after the array instead of at slot 9.
					const string __id = "(IIIIIII[BII)V";
					// Ten slots: ints at 0 to 6, the array at 7, and the two trailing ints at 8
					// and 9.
					Java.Interop.JniArgumentValue* __w = stackalloc Java.Interop.JniArgumentValue [10];
					__w [0] = new JniArgumentValue (timestamp);
					__w [1] = new JniArgumentValue (rssi);
					__w [2] = new JniArgumentValue (scaledRssi);
					__w [3] = new JniArgumentValue (freq);
					__w [4] = new JniArgumentValue (pc);
					__w [5] = new JniArgumentValue (channel);
					__w [6] = new JniArgumentValue (antennaId);
					__w [7] = new JniArgumentValue (__r);
					__w [8] = new JniArgumentValue (xpc_w1);
					__w [9] = new JniArgumentValue (xpc_w2);
					SetHandle (
							_members.InstanceMethods.StartCreateInstance (__id, GetType (), __w).Handle,
							JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __w);
				} finally {
					// As in the other constructors, only a non-null epc has a Java copy to copy
					// back and delete.
					if (epc != null) {
						JNIEnv.CopyArray (__r, epc);
						JNIEnv.DeleteLocalRef (__r);
					}
					global::System.GC.KeepAlive (epc);
				}
			}
		}

		/// <summary>
		/// Caches the delegate Java calls for getAPI when a managed subclass overrides API; holding
		/// it in a static field keeps the delegate alive so its native entry point stays valid.
		/// </summary>
		static Delegate cb_getAPI;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the API getter; the runtime calls it by that name
		/// when registering native methods. It builds the delegate on first use and returns the
		/// cached one afterwards.
		/// </summary>
		static Delegate GetGetAPIHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetAPI with the runtime's handling for calls
			// that arrive from Java, including exception handling at that boundary.
			if (cb_getAPI == null)
				cb_getAPI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAPI);
			return cb_getAPI;
		}

		/// <summary>
		/// Entry point for Java: jnienv is the calling thread's JNI environment and native__this is
		/// the Java object whose getAPI ran.
		/// </summary>
		static IntPtr n_GetAPI (IntPtr jnienv, IntPtr native__this)
		{
			// GetObject with DoNotTransfer finds or creates the managed peer without taking
			// ownership of native__this, which still belongs to the Java caller; the ! only
			// silences the compiler's null check.
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading __this.API dispatches to the managed override, and ToLocalJniHandle returns
			// a new local reference that Java owns once this method returns.
			return JNIEnv.ToLocalJniHandle (__this.API);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setAPI callback path, filled lazily by the handler getter below.
		/// </summary>
		static Delegate cb_setAPI_Lcom_soltalin_nurapi_NurApi_;
#pragma warning disable 0169
		static Delegate GetSetAPI_Lcom_soltalin_nurapi_NurApi_Handler ()
		{
			if (cb_setAPI_Lcom_soltalin_nurapi_NurApi_ == null)
				cb_setAPI_Lcom_soltalin_nurapi_NurApi_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAPI_Lcom_soltalin_nurapi_NurApi_);
			return cb_setAPI_Lcom_soltalin_nurapi_NurApi_;
		}

		/// <summary>
		/// Called from Java's setAPI on an object whose managed type overrides API; native_api is
		/// borrowed from the caller.
		/// </summary>
		static void n_SetAPI_Lcom_soltalin_nurapi_NurApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_api)
		{
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is wrapped with DoNotTransfer because the Java caller still owns
			// native_api; a zero handle gives a null api.
			global::Com.Soltalin.Nurapi.NurApi api = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (native_api, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property runs the managed setter, which may be the subclass
			// override.
			__this.API = api;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='getAPI' and count(parameter)=0]"
		public virtual unsafe global::Com.Soltalin.Nurapi.NurApi API {
			// Ties the getter to the Java getAPI method and names GetGetAPIHandler as the handler
			// getter for the callback path.
			[Register ("getAPI", "()Lcom/soltalin/nurapi/NurApi;", "GetGetAPIHandler")]
			get {
				// Calls Java getAPI on this object and wraps the returned reference with
				// TransferLocalRef, so the wrapper takes over and releases the local reference;
				// the ! does not guard against Java returning null.
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurApi> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAPI.()Lcom/soltalin/nurapi/NurApi;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// The setter is registered separately, with its own handler getter, because Java
			// exposes getAPI and setAPI as two methods.
			[Register ("setAPI", "(Lcom/soltalin/nurapi/NurApi;)V", "GetSetAPI_Lcom_soltalin_nurapi_NurApi_Handler")]
			set {
				// try/finally so the KeepAlive below runs even if the Java call throws.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value passes IntPtr.Zero, which Java receives as null; a non-null
					// value passes its handle without giving up ownership.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAPI.(Lcom/soltalin/nurapi/NurApi;)V", this, __args);
				} finally {
					// Keeps value reachable until setAPI has returned, so its handle is not
					// released during the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Callback delegate cache for getAntennaId; like the other cb_ fields it is filled on
		/// first request and then reused.
		/// </summary>
		static Delegate cb_getAntennaId;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named by the Register attribute on AntennaId; it is reached by that name
		/// rather than by a direct call in this class.
		/// </summary>
		static Delegate GetGetAntennaIdHandler ()
		{
			if (cb_getAntennaId == null)
				cb_getAntennaId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAntennaId);
			return cb_getAntennaId;
		}

		/// <summary>
		/// Returns the managed AntennaId, so a subclass override answers Java calls to
		/// getAntennaId; the int crosses JNI by value with no conversion.
		/// </summary>
		static int n_GetAntennaId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AntennaId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='getAntennaId' and count(parameter)=0]"
		public virtual unsafe int AntennaId {
			// Only getAntennaId is registered, so the property is read-only on both sides.
			[Register ("getAntennaId", "()I", "GetGetAntennaIdHandler")]
			get {
				// InvokeVirtualInt32Method finds the method by the key "getAntennaId.()I", name
				// and signature joined by a dot, and returns the Java int unchanged.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getAntennaId.()I", this, null);
			}
		}

		/// <summary>
		/// Delegate cache for the getChannel callback; it stays null until the runtime first asks
		/// for the handler.
		/// </summary>
		static Delegate cb_getChannel;
#pragma warning disable 0169
		static Delegate GetGetChannelHandler ()
		{
			if (cb_getChannel == null)
				cb_getChannel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetChannel);
			return cb_getChannel;
		}

		/// <summary>
		/// Forwards a Java getChannel call to the managed Channel property, which may be
		/// overridden.
		/// </summary>
		static int n_GetChannel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Channel;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='getChannel' and count(parameter)=0]"
		public virtual unsafe int Channel {
			[Register ("getChannel", "()I", "GetGetChannelHandler")]
			get {
				// Same int-returning pattern as AntennaId, using the key "getChannel.()I" and
				// passing null because there are no arguments.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getChannel.()I", this, null);
			}
		}

		/// <summary>
		/// Delegate cache for the getDataString callback path.
		/// </summary>
		static Delegate cb_getDataString;
#pragma warning disable 0169
		static Delegate GetGetDataStringHandler ()
		{
			if (cb_getDataString == null)
				cb_getDataString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDataString);
			return cb_getDataString;
		}

		/// <summary>
		/// Reads the managed DataString and creates a fresh Java string from it each time;
		/// NewString returns a local reference that Java takes over.
		/// </summary>
		static IntPtr n_GetDataString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DataString);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='getDataString' and count(parameter)=0]"
		public virtual unsafe string DataString {
			[Register ("getDataString", "()Ljava/lang/String;", "GetGetDataStringHandler")]
			get {
				// InvokeVirtualObjectMethod returns a local reference to a Java String; GetString
				// copies it into a managed string and, with TransferLocalRef, deletes that
				// reference. A Java null yields a null string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDataString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getEpcString callback path.
		/// </summary>
		static Delegate cb_getEpcString;
#pragma warning disable 0169
		static Delegate GetGetEpcStringHandler ()
		{
			if (cb_getEpcString == null)
				cb_getEpcString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEpcString);
			return cb_getEpcString;
		}

		/// <summary>
		/// Converts the managed EpcString into a new Java string on every call, so two Java calls
		/// receive two distinct String objects.
		/// </summary>
		static IntPtr n_GetEpcString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.EpcString);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='getEpcString' and count(parameter)=0]"
		public virtual unsafe string EpcString {
			[Register ("getEpcString", "()Ljava/lang/String;", "GetGetEpcStringHandler")]
			get {
				// Each read makes a new JNI call and a new managed string; nothing is cached on
				// the managed side.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getEpcString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getFreq callback path.
		/// </summary>
		static Delegate cb_getFreq;
#pragma warning disable 0169
		static Delegate GetGetFreqHandler ()
		{
			if (cb_getFreq == null)
				cb_getFreq = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFreq);
			return cb_getFreq;
		}

		/// <summary>
		/// Forwards a Java getFreq call to the managed Freq property.
		/// </summary>
		static int n_GetFreq (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Freq;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='getFreq' and count(parameter)=0]"
		public virtual unsafe int Freq {
			[Register ("getFreq", "()I", "GetGetFreqHandler")]
			get {
				// Returns the Java int from getFreq unchanged, as a 32-bit value.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getFreq.()I", this, null);
			}
		}

		/// <summary>
		/// Delegate cache for the hasMeta callback, which returns a boolean.
		/// </summary>
		static Delegate cb_hasMeta;
#pragma warning disable 0169
		static Delegate GetHasMetaHandler ()
		{
			if (cb_hasMeta == null)
				cb_hasMeta = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasMeta);
			return cb_hasMeta;
		}

		/// <summary>
		/// The managed HasMeta result is returned as bool and marshalled to a JNI boolean for the
		/// Java caller.
		/// </summary>
		static bool n_HasMeta (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasMeta;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='hasMeta' and count(parameter)=0]"
		public virtual unsafe bool HasMeta {
			[Register ("hasMeta", "()Z", "GetHasMetaHandler")]
			get {
				// ()Z means no arguments and a boolean result; InvokeVirtualBooleanMethod converts
				// the Java boolean to bool.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasMeta.()Z", this, null);
			}
		}

		/// <summary>
		/// Delegate cache for the isNull callback path.
		/// </summary>
		static Delegate cb_isNull;
#pragma warning disable 0169
		static Delegate GetIsNullHandler ()
		{
			if (cb_isNull == null)
				cb_isNull = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsNull);
			return cb_isNull;
		}

		/// <summary>
		/// Forwards a Java isNull call to the managed IsNull property.
		/// </summary>
		static bool n_IsNull (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsNull;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='isNull' and count(parameter)=0]"
		public virtual unsafe bool IsNull {
			[Register ("isNull", "()Z", "GetIsNullHandler")]
			get {
				// Calls the Java isNull method; it does not test whether this wrapper's own Handle
				// is zero.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isNull.()Z", this, null);
			}
		}

		/// <summary>
		/// Delegate cache for the getPC callback path.
		/// </summary>
		static Delegate cb_getPC;
#pragma warning disable 0169
		static Delegate GetGetPCHandler ()
		{
			if (cb_getPC == null)
				cb_getPC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPC);
			return cb_getPC;
		}

		/// <summary>
		/// Forwards a Java getPC call to the managed PC property.
		/// </summary>
		static int n_GetPC (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PC;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='getPC' and count(parameter)=0]"
		public virtual unsafe int PC {
			[Register ("getPC", "()I", "GetGetPCHandler")]
			get {
				// Returns the int from Java getPC unchanged.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getPC.()I", this, null);
			}
		}

		/// <summary>
		/// Delegate cache for the getPhysicalAntenna callback, which returns a string.
		/// </summary>
		static Delegate cb_getPhysicalAntenna;
#pragma warning disable 0169
		static Delegate GetGetPhysicalAntennaHandler ()
		{
			if (cb_getPhysicalAntenna == null)
				cb_getPhysicalAntenna = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPhysicalAntenna);
			return cb_getPhysicalAntenna;
		}

		/// <summary>
		/// Builds a new Java string from the managed PhysicalAntenna for the Java caller.
		/// </summary>
		static IntPtr n_GetPhysicalAntenna (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.PhysicalAntenna);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='getPhysicalAntenna' and count(parameter)=0]"
		public virtual unsafe string PhysicalAntenna {
			[Register ("getPhysicalAntenna", "()Ljava/lang/String;", "GetGetPhysicalAntennaHandler")]
			get {
				// Same string pattern as DataString: the local reference is copied into a managed
				// string and released, and a Java null gives null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPhysicalAntenna.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getRssi callback path.
		/// </summary>
		static Delegate cb_getRssi;
#pragma warning disable 0169
		static Delegate GetGetRssiHandler ()
		{
			if (cb_getRssi == null)
				cb_getRssi = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRssi);
			return cb_getRssi;
		}

		/// <summary>
		/// Forwards a Java getRssi call to the managed Rssi property.
		/// </summary>
		static int n_GetRssi (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Rssi;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='getRssi' and count(parameter)=0]"
		public virtual unsafe int Rssi {
			[Register ("getRssi", "()I", "GetGetRssiHandler")]
			get {
				// Returns the Java int from getRssi unchanged.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getRssi.()I", this, null);
			}
		}

		/// <summary>
		/// Delegate cache for the getScaledRssi callback path.
		/// </summary>
		static Delegate cb_getScaledRssi;
#pragma warning disable 0169
		static Delegate GetGetScaledRssiHandler ()
		{
			if (cb_getScaledRssi == null)
				cb_getScaledRssi = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetScaledRssi);
			return cb_getScaledRssi;
		}

		/// <summary>
		/// Forwards a Java getScaledRssi call to the managed ScaledRssi property.
		/// </summary>
		static int n_GetScaledRssi (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ScaledRssi;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='getScaledRssi' and count(parameter)=0]"
		public virtual unsafe int ScaledRssi {
			[Register ("getScaledRssi", "()I", "GetGetScaledRssiHandler")]
			get {
				// A separate Java getter from getRssi; this side does no arithmetic and returns
				// whatever getScaledRssi returns.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getScaledRssi.()I", this, null);
			}
		}

		/// <summary>
		/// Delegate cache for the getTimestamp callback path.
		/// </summary>
		static Delegate cb_getTimestamp;
#pragma warning disable 0169
		static Delegate GetGetTimestampHandler ()
		{
			if (cb_getTimestamp == null)
				cb_getTimestamp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTimestamp);
			return cb_getTimestamp;
		}

		/// <summary>
		/// Forwards a Java getTimestamp call to the managed Timestamp property.
		/// </summary>
		static int n_GetTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Timestamp;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='getTimestamp' and count(parameter)=0]"
		public virtual unsafe int Timestamp {
			[Register ("getTimestamp", "()I", "GetGetTimestampHandler")]
			get {
				// Returned as a 32-bit int exactly as Java gives it, with no conversion to a
				// managed date or time type.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getTimestamp.()I", this, null);
			}
		}

		/// <summary>
		/// Delegate cache for the getUpdateCount callback path.
		/// </summary>
		static Delegate cb_getUpdateCount;
#pragma warning disable 0169
		static Delegate GetGetUpdateCountHandler ()
		{
			if (cb_getUpdateCount == null)
				cb_getUpdateCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetUpdateCount);
			return cb_getUpdateCount;
		}

		/// <summary>
		/// Forwards a Java getUpdateCount call to the managed UpdateCount property.
		/// </summary>
		static int n_GetUpdateCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.UpdateCount;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='getUpdateCount' and count(parameter)=0]"
		public virtual unsafe int UpdateCount {
			[Register ("getUpdateCount", "()I", "GetGetUpdateCountHandler")]
			get {
				// Each read asks Java again; the count is not cached, so two reads may differ if
				// the Java object changes between them.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getUpdateCount.()I", this, null);
			}
		}

		/// <summary>
		/// Delegate cache for the getUserdata callback path.
		/// </summary>
		static Delegate cb_getUserdata;
#pragma warning disable 0169
		static Delegate GetGetUserdataHandler ()
		{
			if (cb_getUserdata == null)
				cb_getUserdata = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserdata);
			return cb_getUserdata;
		}

		static IntPtr n_GetUserdata (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to whatever managed Userdata
			// returns.
			return JNIEnv.ToLocalJniHandle (__this.Userdata);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setUserdata callback path.
		/// </summary>
		static Delegate cb_setUserdata_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetUserdata_Ljava_lang_Object_Handler ()
		{
			if (cb_setUserdata_Ljava_lang_Object_ == null)
				cb_setUserdata_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUserdata_Ljava_lang_Object_);
			return cb_setUserdata_Ljava_lang_Object_;
		}

		static void n_SetUserdata_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userdata)
		{
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument can be any Java object; GetObject returns the registered managed peer
			// for it if one exists, otherwise a plain Java.Lang.Object wrapper.
			global::Java.Lang.Object userdata = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_userdata, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property runs the managed setter, which may be a subclass
			// override.
			__this.Userdata = userdata;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='getUserdata' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Object Userdata {
			[Register ("getUserdata", "()Ljava/lang/Object;", "GetGetUserdataHandler")]
			get {
				// Wraps the returned Java object as Java.Lang.Object; callers cast it themselves,
				// and a Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getUserdata.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Registered separately from the getter, with its own handler getter, matching the two
			// Java methods.
			[Register ("setUserdata", "(Ljava/lang/Object;)V", "GetSetUserdata_Ljava_lang_Object_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value clears by passing IntPtr.Zero; otherwise the value's handle is
					// passed without giving up ownership.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setUserdata.(Ljava/lang/Object;)V", this, __args);
				} finally {
					// Keeps value reachable until setUserdata returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getXPC_W1 callback path.
		/// </summary>
		static Delegate cb_getXPC_W1;
#pragma warning disable 0169
		static Delegate GetGetXPC_W1Handler ()
		{
			if (cb_getXPC_W1 == null)
				cb_getXPC_W1 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetXPC_W1);
			return cb_getXPC_W1;
		}

		/// <summary>
		/// Forwards a Java getXPC_W1 call to the managed XPC_W1 property.
		/// </summary>
		static int n_GetXPC_W1 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.XPC_W1;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='getXPC_W1' and count(parameter)=0]"
		public virtual unsafe int XPC_W1 {
			[Register ("getXPC_W1", "()I", "GetGetXPC_W1Handler")]
			get {
				// Returns the int from Java getXPC_W1 unchanged.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getXPC_W1.()I", this, null);
			}
		}

		/// <summary>
		/// Delegate cache for the getXPC_W2 callback path.
		/// </summary>
		static Delegate cb_getXPC_W2;
#pragma warning disable 0169
		static Delegate GetGetXPC_W2Handler ()
		{
			if (cb_getXPC_W2 == null)
				cb_getXPC_W2 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetXPC_W2);
			return cb_getXPC_W2;
		}

		/// <summary>
		/// Forwards a Java getXPC_W2 call to the managed XPC_W2 property.
		/// </summary>
		static int n_GetXPC_W2 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.XPC_W2;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='getXPC_W2' and count(parameter)=0]"
		public virtual unsafe int XPC_W2 {
			[Register ("getXPC_W2", "()I", "GetGetXPC_W2Handler")]
			get {
				// Returns the int from Java getXPC_W2 unchanged.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getXPC_W2.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='customExchange' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.CustomExchangeParams']]"
		[Register ("customExchange", "(Lcom/soltalin/nurapi/CustomExchangeParams;)Lcom/soltalin/nurapi/NurRespCustomExchange;", "GetCustomExchange_Lcom_soltalin_nurapi_CustomExchangeParams_Handler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespCustomExchange CustomExchange (global::Com.Soltalin.Nurapi.CustomExchangeParams @params)
		{
			// try/finally keeps params alive through the call; the @ escapes the C# keyword params
			// used as the parameter name.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null params passes IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue (@params == null ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				// The result reference is wrapped with TransferLocalRef, so the returned
				// NurRespCustomExchange wrapper owns it and the local reference is released.
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespCustomExchange> (_members.InstanceMethods.InvokeVirtualObjectMethod ("customExchange.(Lcom/soltalin/nurapi/CustomExchangeParams;)Lcom/soltalin/nurapi/NurRespCustomExchange;", this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Delegate cache for the one-argument customExchange callback.
		/// </summary>
		static Delegate cb_customExchange_Lcom_soltalin_nurapi_CustomExchangeParams_;
#pragma warning disable 0169
		static Delegate GetCustomExchange_Lcom_soltalin_nurapi_CustomExchangeParams_Handler ()
		{
			if (cb_customExchange_Lcom_soltalin_nurapi_CustomExchangeParams_ == null)
				cb_customExchange_Lcom_soltalin_nurapi_CustomExchangeParams_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CustomExchange_Lcom_soltalin_nurapi_CustomExchangeParams_);
			return cb_customExchange_Lcom_soltalin_nurapi_CustomExchangeParams_;
		}

		static IntPtr n_CustomExchange_Lcom_soltalin_nurapi_CustomExchangeParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			// Both the target object and params come from the Java caller, so both are wrapped
			// with DoNotTransfer.
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Soltalin.Nurapi.CustomExchangeParams @params = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.CustomExchangeParams> (native__params, JniHandleOwnership.DoNotTransfer);
			// The managed result is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.CustomExchange (@params));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='customExchange' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='com.soltalin.nurapi.CustomExchangeParams']]"
		[Register ("customExchange", "(IZLcom/soltalin/nurapi/CustomExchangeParams;)Lcom/soltalin/nurapi/NurRespCustomExchange;", "GetCustomExchange_IZLcom_soltalin_nurapi_CustomExchangeParams_Handler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespCustomExchange CustomExchange (int passwd, bool secured, global::Com.Soltalin.Nurapi.CustomExchangeParams @params)
		{
			// passwd and secured are values and need no KeepAlive; only the params object does.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (passwd);
				// bool is stored as a JNI boolean, matching Z in the signature; slot order is
				// passwd, secured, params.
				__args [1] = new JniArgumentValue (secured);
				__args [2] = new JniArgumentValue (@params == null ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				// Same result wrapping as the one-argument overload, but with the three-argument
				// signature key.
				return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespCustomExchange> (_members.InstanceMethods.InvokeVirtualObjectMethod ("customExchange.(IZLcom/soltalin/nurapi/CustomExchangeParams;)Lcom/soltalin/nurapi/NurRespCustomExchange;", this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Delegate cache for the three-argument customExchange callback.
		/// </summary>
		static Delegate cb_customExchange_IZLcom_soltalin_nurapi_CustomExchangeParams_;
#pragma warning disable 0169
		static Delegate GetCustomExchange_IZLcom_soltalin_nurapi_CustomExchangeParams_Handler ()
		{
			if (cb_customExchange_IZLcom_soltalin_nurapi_CustomExchangeParams_ == null)
				cb_customExchange_IZLcom_soltalin_nurapi_CustomExchangeParams_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZL_L) n_CustomExchange_IZLcom_soltalin_nurapi_CustomExchangeParams_);
			return cb_customExchange_IZLcom_soltalin_nurapi_CustomExchangeParams_;
		}

		/// <summary>
		/// Receives passwd as int and secured as bool directly, while params still arrives as a
		/// handle that must be wrapped.
		/// </summary>
		static IntPtr n_CustomExchange_IZLcom_soltalin_nurapi_CustomExchangeParams_ (IntPtr jnienv, IntPtr native__this, int passwd, bool secured, IntPtr native__params)
		{
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Soltalin.Nurapi.CustomExchangeParams @params = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.CustomExchangeParams> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CustomExchange (passwd, secured, @params));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='getEpc' and count(parameter)=0]"
		[Register ("getEpc", "()[B", "GetGetEpcHandler")]
		public virtual unsafe byte[] GetEpc ()
		{
			// GetArray copies the Java byte[] into a new managed array and releases the local
			// reference; changing the returned array does not change the Java array, and a Java
			// null gives null.
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getEpc.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate cache for the getEpc callback path.
		/// </summary>
		static Delegate cb_getEpc;
#pragma warning disable 0169
		static Delegate GetGetEpcHandler ()
		{
			if (cb_getEpc == null)
				cb_getEpc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEpc);
			return cb_getEpc;
		}

		static IntPtr n_GetEpc (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray copies the managed result into a new Java array for the caller.
			return JNIEnv.NewArray (__this.GetEpc ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='getIrData' and count(parameter)=0]"
		[Register ("getIrData", "()[B", "GetGetIrDataHandler")]
		public virtual unsafe byte[] GetIrData ()
		{
			// Same copy-out pattern as GetEpc, using the key "getIrData.()[B".
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getIrData.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate cache for the getIrData callback path.
		/// </summary>
		static Delegate cb_getIrData;
#pragma warning disable 0169
		static Delegate GetGetIrDataHandler ()
		{
			if (cb_getIrData == null)
				cb_getIrData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIrData);
			return cb_getIrData;
		}

		static IntPtr n_GetIrData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the managed GetIrData result into a new Java array for the Java caller.
			return JNIEnv.NewArray (__this.GetIrData ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='killTag' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("killTag", "(I)V", "GetKillTag_IHandler")]
		public virtual unsafe void KillTag (int passwd)
		{
			// One int argument and a void result; any error from Java arrives as an exception
			// thrown by InvokeVirtualVoidMethod.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (passwd);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("killTag.(I)V", this, __args);
		}

		/// <summary>
		/// Delegate cache for the killTag callback path.
		/// </summary>
		static Delegate cb_killTag_I;
#pragma warning disable 0169
		static Delegate GetKillTag_IHandler ()
		{
			if (cb_killTag_I == null)
				cb_killTag_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_KillTag_I);
			return cb_killTag_I;
		}

		static void n_KillTag_I (IntPtr jnienv, IntPtr native__this, int passwd)
		{
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes passwd straight to the managed KillTag, which may be overridden.
			__this.KillTag (passwd);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='lockAccessPassword' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("lockAccessPassword", "(I)V", "GetLockAccessPassword_IHandler")]
		public virtual unsafe void LockAccessPassword (int accessPasswd)
		{
			// Single int argument in slot 0, keyed by "lockAccessPassword.(I)V".
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (accessPasswd);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("lockAccessPassword.(I)V", this, __args);
		}

		/// <summary>
		/// Delegate cache for the lockAccessPassword callback path.
		/// </summary>
		static Delegate cb_lockAccessPassword_I;
#pragma warning disable 0169
		static Delegate GetLockAccessPassword_IHandler ()
		{
			if (cb_lockAccessPassword_I == null)
				cb_lockAccessPassword_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_LockAccessPassword_I);
			return cb_lockAccessPassword_I;
		}

		static void n_LockAccessPassword_I (IntPtr jnienv, IntPtr native__this, int accessPasswd)
		{
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the int unchanged to the managed LockAccessPassword.
			__this.LockAccessPassword (accessPasswd);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='lockKillPassword' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("lockKillPassword", "(I)V", "GetLockKillPassword_IHandler")]
		public virtual unsafe void LockKillPassword (int accessPasswd)
		{
			// Same single-int shape as LockAccessPassword but keyed by "lockKillPassword.(I)V".
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (accessPasswd);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("lockKillPassword.(I)V", this, __args);
		}

		/// <summary>
		/// Delegate cache for the lockKillPassword callback path.
		/// </summary>
		static Delegate cb_lockKillPassword_I;
#pragma warning disable 0169
		static Delegate GetLockKillPassword_IHandler ()
		{
			if (cb_lockKillPassword_I == null)
				cb_lockKillPassword_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_LockKillPassword_I);
			return cb_lockKillPassword_I;
		}

		static void n_LockKillPassword_I (IntPtr jnienv, IntPtr native__this, int accessPasswd)
		{
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the int unchanged to the managed LockKillPassword.
			__this.LockKillPassword (accessPasswd);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='lockPasswords' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("lockPasswords", "(I)V", "GetLockPasswords_IHandler")]
		public virtual unsafe void LockPasswords (int accessPasswd)
		{
			// Single-int call keyed by "lockPasswords.(I)V".
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (accessPasswd);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("lockPasswords.(I)V", this, __args);
		}

		/// <summary>
		/// Delegate cache for the lockPasswords callback path.
		/// </summary>
		static Delegate cb_lockPasswords_I;
#pragma warning disable 0169
		static Delegate GetLockPasswords_IHandler ()
		{
			if (cb_lockPasswords_I == null)
				cb_lockPasswords_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_LockPasswords_I);
			return cb_lockPasswords_I;
		}

		static void n_LockPasswords_I (IntPtr jnienv, IntPtr native__this, int accessPasswd)
		{
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the int unchanged to the managed LockPasswords.
			__this.LockPasswords (accessPasswd);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='lockTag' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("lockTag", "(III)V", "GetLockTag_IIIHandler")]
		public virtual unsafe void LockTag (int passwd, int memoryMask, int action)
		{
			// Three ints in the order passwd, memoryMask, action; the (III)V signature cannot
			// detect swapped arguments, so order must match the Java parameter list.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (passwd);
			__args [1] = new JniArgumentValue (memoryMask);
			__args [2] = new JniArgumentValue (action);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("lockTag.(III)V", this, __args);
		}

		/// <summary>
		/// Delegate cache for the three-int lockTag callback path.
		/// </summary>
		static Delegate cb_lockTag_III;
#pragma warning disable 0169
		static Delegate GetLockTag_IIIHandler ()
		{
			if (cb_lockTag_III == null)
				cb_lockTag_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_LockTag_III);
			return cb_lockTag_III;
		}

		static void n_LockTag_III (IntPtr jnienv, IntPtr native__this, int passwd, int memoryMask, int action)
		{
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards all three ints in the same order to the managed LockTag.
			__this.LockTag (passwd, memoryMask, action);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='queryTag' and count(parameter)=0]"
		[Register ("queryTag", "()Lcom/soltalin/nurapi/NurRespReadData;", "GetQueryTagHandler")]
		public virtual unsafe global::Com.Soltalin.Nurapi.NurRespReadData QueryTag ()
		{
			// No arguments; the returned reference is wrapped with TransferLocalRef as a
			// NurRespReadData.
			return global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurRespReadData> (_members.InstanceMethods.InvokeVirtualObjectMethod ("queryTag.()Lcom/soltalin/nurapi/NurRespReadData;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate cache for the queryTag callback path.
		/// </summary>
		static Delegate cb_queryTag;
#pragma warning disable 0169
		static Delegate GetQueryTagHandler ()
		{
			if (cb_queryTag == null)
				cb_queryTag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_QueryTag);
			return cb_queryTag;
		}

		static IntPtr n_QueryTag (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed QueryTag result to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.QueryTag ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='readTag' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("readTag", "(III)[B", "GetReadTag_IIIHandler")]
		public virtual unsafe byte[] ReadTag (int rdBank, int rdAddress, int rdByteCount)
		{
			// Three-int overload: bank, address and byte count. The four-int overload below adds
			// passwd in front, so the argument count alone chooses between them.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (rdBank);
			__args [1] = new JniArgumentValue (rdAddress);
			__args [2] = new JniArgumentValue (rdByteCount);
			// The returned byte[] is copied into a new managed array; its length is whatever Java
			// returns and is not compared with rdByteCount here.
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("readTag.(III)[B", this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate cache for the three-int readTag callback path.
		/// </summary>
		static Delegate cb_readTag_III;
#pragma warning disable 0169
		static Delegate GetReadTag_IIIHandler ()
		{
			if (cb_readTag_III == null)
				cb_readTag_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_L) n_ReadTag_III);
			return cb_readTag_III;
		}

		static IntPtr n_ReadTag_III (IntPtr jnienv, IntPtr native__this, int rdBank, int rdAddress, int rdByteCount)
		{
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the managed ReadTag result into a new Java array for the caller.
			return JNIEnv.NewArray (__this.ReadTag (rdBank, rdAddress, rdByteCount));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='readTag' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("readTag", "(IIII)[B", "GetReadTag_IIIIHandler")]
		public virtual unsafe byte[] ReadTag (int passwd, int rdBank, int rdAddress, int rdByteCount)
		{
			// passwd comes first at slot 0, shifting bank, address and count to slots 1 to 3; for
			// example ReadTag(0, 1, 2, 8) sends passwd 0, bank 1, address 2 and count 8.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (passwd);
			__args [1] = new JniArgumentValue (rdBank);
			__args [2] = new JniArgumentValue (rdAddress);
			__args [3] = new JniArgumentValue (rdByteCount);
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("readTag.(IIII)[B", this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate cache for the four-int readTag callback path.
		/// </summary>
		static Delegate cb_readTag_IIII;
#pragma warning disable 0169
		static Delegate GetReadTag_IIIIHandler ()
		{
			if (cb_readTag_IIII == null)
				cb_readTag_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_L) n_ReadTag_IIII);
			return cb_readTag_IIII;
		}

		static IntPtr n_ReadTag_IIII (IntPtr jnienv, IntPtr native__this, int passwd, int rdBank, int rdAddress, int rdByteCount)
		{
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards all four ints in order and copies the managed result into a new Java array.
			return JNIEnv.NewArray (__this.ReadTag (passwd, rdBank, rdAddress, rdByteCount));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='setAccessPassword' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setAccessPassword", "(I)V", "GetSetAccessPassword_IHandler")]
		public virtual unsafe void SetAccessPassword (int newAccessPasswd)
		{
			// One-int overload sending only newAccessPasswd; the two-int overload below sends
			// accessPasswd first.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (newAccessPasswd);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setAccessPassword.(I)V", this, __args);
		}

		/// <summary>
		/// Delegate cache for the one-int setAccessPassword callback path.
		/// </summary>
		static Delegate cb_setAccessPassword_I;
#pragma warning disable 0169
		static Delegate GetSetAccessPassword_IHandler ()
		{
			if (cb_setAccessPassword_I == null)
				cb_setAccessPassword_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAccessPassword_I);
			return cb_setAccessPassword_I;
		}

		static void n_SetAccessPassword_I (IntPtr jnienv, IntPtr native__this, int newAccessPasswd)
		{
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the int unchanged to the managed SetAccessPassword.
			__this.SetAccessPassword (newAccessPasswd);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='setAccessPassword' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setAccessPassword", "(II)V", "GetSetAccessPassword_IIHandler")]
		public virtual unsafe void SetAccessPassword (int accessPasswd, int newAccessPasswd)
		{
			// accessPasswd goes in slot 0 and newAccessPasswd in slot 1, matching (II)V; both are
			// ints, so swapping them goes unnoticed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (accessPasswd);
			__args [1] = new JniArgumentValue (newAccessPasswd);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setAccessPassword.(II)V", this, __args);
		}

		/// <summary>
		/// Delegate cache for the two-int setAccessPassword callback path.
		/// </summary>
		static Delegate cb_setAccessPassword_II;
#pragma warning disable 0169
		static Delegate GetSetAccessPassword_IIHandler ()
		{
			if (cb_setAccessPassword_II == null)
				cb_setAccessPassword_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetAccessPassword_II);
			return cb_setAccessPassword_II;
		}

		static void n_SetAccessPassword_II (IntPtr jnienv, IntPtr native__this, int accessPasswd, int newAccessPasswd)
		{
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards both ints in the same order to the managed overload.
			__this.SetAccessPassword (accessPasswd, newAccessPasswd);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='setKillPassword' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setKillPassword", "(I)V", "GetSetKillPassword_IHandler")]
		public virtual unsafe void SetKillPassword (int newKillPasswd)
		{
			// One-int overload sending only newKillPasswd.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (newKillPasswd);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setKillPassword.(I)V", this, __args);
		}

		/// <summary>
		/// Delegate cache for the one-int setKillPassword callback path.
		/// </summary>
		static Delegate cb_setKillPassword_I;
#pragma warning disable 0169
		static Delegate GetSetKillPassword_IHandler ()
		{
			if (cb_setKillPassword_I == null)
				cb_setKillPassword_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetKillPassword_I);
			return cb_setKillPassword_I;
		}

		static void n_SetKillPassword_I (IntPtr jnienv, IntPtr native__this, int newKillPasswd)
		{
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the int unchanged to the managed SetKillPassword.
			__this.SetKillPassword (newKillPasswd);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='setKillPassword' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setKillPassword", "(II)V", "GetSetKillPassword_IIHandler")]
		public virtual unsafe void SetKillPassword (int accessPwd, int newKillPasswd)
		{
			// accessPwd goes in slot 0 ahead of newKillPasswd in slot 1.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (accessPwd);
			__args [1] = new JniArgumentValue (newKillPasswd);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setKillPassword.(II)V", this, __args);
		}

		/// <summary>
		/// Delegate cache for the two-int setKillPassword callback path.
		/// </summary>
		static Delegate cb_setKillPassword_II;
#pragma warning disable 0169
		static Delegate GetSetKillPassword_IIHandler ()
		{
			if (cb_setKillPassword_II == null)
				cb_setKillPassword_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetKillPassword_II);
			return cb_setKillPassword_II;
		}

		static void n_SetKillPassword_II (IntPtr jnienv, IntPtr native__this, int accessPwd, int newKillPasswd)
		{
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards both ints in the same order to the managed overload.
			__this.SetKillPassword (accessPwd, newKillPasswd);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='traceTag' and count(parameter)=0]"
		[Register ("traceTag", "()V", "GetTraceTagHandler")]
		public virtual unsafe void TraceTag ()
		{
			// No arguments, so null is passed instead of an argument block.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("traceTag.()V", this, null);
		}

		/// <summary>
		/// Delegate cache for the traceTag callback path.
		/// </summary>
		static Delegate cb_traceTag;
#pragma warning disable 0169
		static Delegate GetTraceTagHandler ()
		{
			if (cb_traceTag == null)
				cb_traceTag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TraceTag);
			return cb_traceTag;
		}

		static void n_TraceTag (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed TraceTag, which may be a subclass override.
			__this.TraceTag ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='writeEpc' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("writeEpc", "([B)V", "GetWriteEpc_arrayBHandler")]
		public virtual unsafe void WriteEpc (byte[] newEpc)
		{
			// newEpc is copied into a Java array before the call and copied back after it, so the
			// caller's array ends up holding whatever Java left in it.
			IntPtr native_newEpc = JNIEnv.NewArray (newEpc);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_newEpc);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeEpc.([B)V", this, __args);
			} finally {
				// Copy-back and delete run only for a non-null array, since null has no Java copy.
				if (newEpc != null) {
					JNIEnv.CopyArray (native_newEpc, newEpc);
					JNIEnv.DeleteLocalRef (native_newEpc);
				}
				global::System.GC.KeepAlive (newEpc);
			}
		}

		/// <summary>
		/// Delegate cache for the one-argument writeEpc callback path.
		/// </summary>
		static Delegate cb_writeEpc_arrayB;
#pragma warning disable 0169
		static Delegate GetWriteEpc_arrayBHandler ()
		{
			if (cb_writeEpc_arrayB == null)
				cb_writeEpc_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteEpc_arrayB);
			return cb_writeEpc_arrayB;
		}

		static void n_WriteEpc_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_newEpc)
		{
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray with DoNotTransfer copies the Java array into a new managed array and
			// leaves the caller's reference alone.
			byte[] newEpc = (byte[]) JNIEnv.GetArray (native_newEpc, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteEpc (newEpc);
			// Copying back after the managed call makes any change it made to newEpc visible in
			// the Java caller's array, mirroring the copy-back in the forward path; a null array
			// skips it.
			if (newEpc != null)
				JNIEnv.CopyArray (newEpc, native_newEpc);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='writeEpc' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("writeEpc", "(I[B)V", "GetWriteEpc_IarrayBHandler")]
		public virtual unsafe void WriteEpc (int passwd, byte[] newEpc)
		{
			// Same array handling as the one-argument WriteEpc, with passwd placed ahead of the
			// array.
			IntPtr native_newEpc = JNIEnv.NewArray (newEpc);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (passwd);
				// The Java array copy moves to slot 1 because passwd occupies slot 0.
				__args [1] = new JniArgumentValue (native_newEpc);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeEpc.(I[B)V", this, __args);
			} finally {
				if (newEpc != null) {
					JNIEnv.CopyArray (native_newEpc, newEpc);
					JNIEnv.DeleteLocalRef (native_newEpc);
				}
				global::System.GC.KeepAlive (newEpc);
			}
		}

		/// <summary>
		/// Delegate cache for the two-argument writeEpc callback path.
		/// </summary>
		static Delegate cb_writeEpc_IarrayB;
#pragma warning disable 0169
		static Delegate GetWriteEpc_IarrayBHandler ()
		{
			if (cb_writeEpc_IarrayB == null)
				cb_writeEpc_IarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_WriteEpc_IarrayB);
			return cb_writeEpc_IarrayB;
		}

		static void n_WriteEpc_IarrayB (IntPtr jnienv, IntPtr native__this, int passwd, IntPtr native_newEpc)
		{
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] newEpc = (byte[]) JNIEnv.GetArray (native_newEpc, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Calls the managed overload with passwd and the managed copy of the array.
			__this.WriteEpc (passwd, newEpc);
			if (newEpc != null)
				JNIEnv.CopyArray (newEpc, native_newEpc);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='writeTag' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
		[Register ("writeTag", "(II[B)V", "GetWriteTag_IIarrayBHandler")]
		public virtual unsafe void WriteTag (int wrBank, int wrAddress, byte[] wrData)
		{
			// wrBank and wrAddress are plain ints in slots 0 and 1; wrData's Java copy goes in
			// slot 2.
			IntPtr native_wrData = JNIEnv.NewArray (wrData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (wrBank);
				__args [1] = new JniArgumentValue (wrAddress);
				__args [2] = new JniArgumentValue (native_wrData);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeTag.(II[B)V", this, __args);
			} finally {
				// A non-null wrData gets Java's version of the bytes back before its local
				// reference is freed.
				if (wrData != null) {
					JNIEnv.CopyArray (native_wrData, wrData);
					JNIEnv.DeleteLocalRef (native_wrData);
				}
				global::System.GC.KeepAlive (wrData);
			}
		}

		/// <summary>
		/// Delegate cache for the three-argument writeTag callback path.
		/// </summary>
		static Delegate cb_writeTag_IIarrayB;
#pragma warning disable 0169
		static Delegate GetWriteTag_IIarrayBHandler ()
		{
			if (cb_writeTag_IIarrayB == null)
				cb_writeTag_IIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_WriteTag_IIarrayB);
			return cb_writeTag_IIarrayB;
		}

		static void n_WriteTag_IIarrayB (IntPtr jnienv, IntPtr native__this, int wrBank, int wrAddress, IntPtr native_wrData)
		{
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java array into a managed array without taking ownership of
			// native_wrData.
			byte[] wrData = (byte[]) JNIEnv.GetArray (native_wrData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteTag (wrBank, wrAddress, wrData);
			// Copies any change made by the managed WriteTag back into the Java caller's array; a
			// null array is skipped.
			if (wrData != null)
				JNIEnv.CopyArray (wrData, native_wrData);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurTag']/method[@name='writeTag' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]']]"
		[Register ("writeTag", "(III[B)V", "GetWriteTag_IIIarrayBHandler")]
		public virtual unsafe void WriteTag (int passwd, int wrBank, int wrAddress, byte[] wrData)
		{
			// Four-argument overload puts passwd first, so the array copy moves to slot 3.
			IntPtr native_wrData = JNIEnv.NewArray (wrData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (passwd);
				__args [1] = new JniArgumentValue (wrBank);
				__args [2] = new JniArgumentValue (wrAddress);
				__args [3] = new JniArgumentValue (native_wrData);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeTag.(III[B)V", this, __args);
			} finally {
				// As in the three-argument overload, copy-back and delete run only for a non-null
				// wrData.
				if (wrData != null) {
					JNIEnv.CopyArray (native_wrData, wrData);
					JNIEnv.DeleteLocalRef (native_wrData);
				}
				global::System.GC.KeepAlive (wrData);
			}
		}

		/// <summary>
		/// Delegate cache for the four-argument writeTag callback path.
		/// </summary>
		static Delegate cb_writeTag_IIIarrayB;
#pragma warning disable 0169
		static Delegate GetWriteTag_IIIarrayBHandler ()
		{
			if (cb_writeTag_IIIarrayB == null)
				cb_writeTag_IIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIL_V) n_WriteTag_IIIarrayB);
			return cb_writeTag_IIIarrayB;
		}

		static void n_WriteTag_IIIarrayB (IntPtr jnienv, IntPtr native__this, int passwd, int wrBank, int wrAddress, IntPtr native_wrData)
		{
			global::Com.Soltalin.Nurapi.NurTag __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same managed copy as the three-argument callback, made before the managed overload
			// runs.
			byte[] wrData = (byte[]) JNIEnv.GetArray (native_wrData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteTag (passwd, wrBank, wrAddress, wrData);
			// Writes the managed array's contents back into the Java array after the call, so
			// changes reach the Java caller.
			if (wrData != null)
				JNIEnv.CopyArray (wrData, native_wrData);
		}
#pragma warning restore 0169
	}
}
