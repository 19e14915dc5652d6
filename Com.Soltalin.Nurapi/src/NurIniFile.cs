/*
 * Wraps a Java object that holds values by section and key, loads them from a path and saves them
 * to one, and makes its Java constructors and methods callable from .NET through JNI. Each public
 * method turns its string arguments into JNI local references and packs them, with any primitive
 * value, into a stack-allocated argument array. It then invokes the Java method by its
 * "name.signature" key through the shared _members table and frees the local references in a
 * finally block. Each method also has a lazily cached delegate and a static n_ callback. The
 * handler named in its Register attribute lets a Java call of that method reach the managed
 * virtual method, so a .NET override also runs when Java calls it.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Interop;
using Java.Lang;


namespace Com.Soltalin.Nurapi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurIniFile']"
	[global::Android.Runtime.Register ("com/soltalin/nurapi/NurIniFile", DoNotGenerateAcw=true)]
	public class NurIniFile : Java.Lang.Object {
		/// <summary>
		/// Per-class JNI lookup table keyed by the Java class path; every constructor, method call
		/// and callback in this class resolves through it, so the path string must match the Java
		/// class exactly or lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/soltalin/nurapi/NurIniFile", typeof (NurIniFile));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same _members table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's own table lets the base Java.Lang.Object code resolve members
			// against this Java class rather than java.lang.Object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The JNI class handle the base type compares against to tell whether a call is on
			// this exact class or on a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed counterpart of ThresholdClass; an instance whose GetType() differs from this
			// is treated as a managed subclass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference or only borrows it.
		/// </summary>
		protected NurIniFile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurIniFile']/constructor[@name='NurIniFile' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NurIniFile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already exist if the Java peer was created before this body ran, for
			// example from a subclass path; returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;
				const string __id = "()V";
				// GetType() is passed rather than this class, so a managed subclass gets a Java
				// peer of its own class; null means the Java constructor takes no arguments.
				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle must be bound to this wrapper before FinishCreateInstance, which
			// completes construction against this wrapper; TransferLocalRef makes the wrapper take
			// over the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Same "()V" signature as StartCreateInstance; the two calls must agree or a different
			// Java constructor would be looked up.
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurIniFile']/constructor[@name='NurIniFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe NurIniFile (string? path) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Creates a JNI local reference to a new Java string; it must be freed in the finally
			// below, because JNI local reference slots are limited.
			var native_path = JNIEnv.NewString (path);
			try {
				// Stack space lives only for this call, which is enough because the Java
				// constructor has finished with the arguments by the time FinishCreateInstance
				// returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				// "(Ljava/lang/String;)V" selects the Java constructor that takes one String and
				// returns nothing.
				const string __id = "(Ljava/lang/String;)V";
				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// Bound before FinishCreateInstance for the same reason as in the parameterless
				// constructor.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs even if the Java constructor throws, so the path string reference never
				// leaks.
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurIniFile']/method[@name='get' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("get", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGet_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string? Get (string? section, string? key)
		{
			// Both keys become JNI local references; they are freed in the finally block whether
			// or not the Java call succeeds.
			IntPtr native_section = JNIEnv.NewString (section);
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_section);
				__args [1] = new JniArgumentValue (native_key);
				// The key joins the Java method name and its JNI descriptor: two String arguments
				// and a String result; a typo here fails at run time, not at compile time.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("get.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// TransferLocalRef makes GetString release the returned Java reference after
				// copying it into a .NET string, so the finally block only frees the two argument
				// references.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_section);
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of get, created on first request and reused
		/// afterward.
		/// </summary>
		static Delegate? cb_get_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Named by the Register attribute on Get; the runtime asks it for the delegate when a
		/// managed subclass overrides Get, so Java calls reach the override.
		/// </summary>
		static Delegate GetGet_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Created only once; later calls return the same delegate, so the marshaling wrapper
			// is not rebuilt per request.
			if (cb_get_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_get_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Get_Ljava_lang_String_Ljava_lang_String_);
			return cb_get_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point Java calls: it maps the raw JNI handles to the managed wrapper and strings,
		/// calls the virtual Get so any override runs, and returns the result as a new Java string.
		/// </summary>
		static IntPtr n_Get_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_section, IntPtr native_key)
		{
			// DoNotTransfer because the caller on the Java side still owns these references; the
			// callback must not free them.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurIniFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? section = JNIEnv.GetString (native_section, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.Get (section, key);
			// The new local reference becomes the Java method's return value.
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurIniFile']/method[@name='getDouble' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='double']]"
		[global::Android.Runtime.Register ("getDouble", "(Ljava/lang/String;Ljava/lang/String;D)D", "GetGetDouble_Ljava_lang_String_Ljava_lang_String_DHandler")]
		public virtual unsafe double GetDouble (string? section, string? key, double defaultvalue)
		{
			// Only section and key need JNI references; the double default is passed by value.
			IntPtr native_section = JNIEnv.NewString (section);
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_section);
				__args [1] = new JniArgumentValue (native_key);
				// The double goes straight into the argument slot with no reference, so nothing
				// extra needs freeing.
				__args [2] = new JniArgumentValue (defaultvalue);
				// The Java result is returned as is; how defaultvalue is used is decided on the
				// Java side.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod ("getDouble.(Ljava/lang/String;Ljava/lang/String;D)D", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_section);
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getDouble, built on first request.
		/// </summary>
		static Delegate? cb_getDouble_Ljava_lang_String_Ljava_lang_String_D;

		static Delegate GetGetDouble_Ljava_lang_String_Ljava_lang_String_DHandler ()
		{
			// Built once, then reused on every later request.
			if (cb_getDouble_Ljava_lang_String_Ljava_lang_String_D is null)
				cb_getDouble_Ljava_lang_String_Ljava_lang_String_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLD_D) n_GetDouble_Ljava_lang_String_Ljava_lang_String_D);
			return cb_getDouble_Ljava_lang_String_Ljava_lang_String_D;
		}

		/// <summary>
		/// Java-side entry: converts the two string handles, passes the double through untouched
		/// and returns GetDouble's result, so a managed override answers Java callers.
		/// </summary>
		static double n_GetDouble_Ljava_lang_String_Ljava_lang_String_D (IntPtr jnienv, IntPtr native__this, IntPtr native_section, IntPtr native_key, double defaultvalue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurIniFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? section = JNIEnv.GetString (native_section, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.GetDouble (section, key, defaultvalue);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurIniFile']/method[@name='getFloat' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='float']]"
		[global::Android.Runtime.Register ("getFloat", "(Ljava/lang/String;Ljava/lang/String;F)F", "GetGetFloat_Ljava_lang_String_Ljava_lang_String_FHandler")]
		public virtual unsafe float GetFloat (string? section, string? key, float defaultvalue)
		{
			// Section and key become local references freed below; the float default needs none.
			IntPtr native_section = JNIEnv.NewString (section);
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_section);
				__args [1] = new JniArgumentValue (native_key);
				__args [2] = new JniArgumentValue (defaultvalue);
				// Java float maps to .NET Single, hence the Single invoke method with an F result
				// in the signature.
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getFloat.(Ljava/lang/String;Ljava/lang/String;F)F", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_section);
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getFloat.
		/// </summary>
		static Delegate? cb_getFloat_Ljava_lang_String_Ljava_lang_String_F;

		static Delegate GetGetFloat_Ljava_lang_String_Ljava_lang_String_FHandler ()
		{
			// Built once and reused.
			if (cb_getFloat_Ljava_lang_String_Ljava_lang_String_F is null)
				cb_getFloat_Ljava_lang_String_Ljava_lang_String_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLF_F) n_GetFloat_Ljava_lang_String_Ljava_lang_String_F);
			return cb_getFloat_Ljava_lang_String_Ljava_lang_String_F;
		}

		/// <summary>
		/// Java-side entry for getFloat; the float default is passed through without conversion.
		/// </summary>
		static float n_GetFloat_Ljava_lang_String_Ljava_lang_String_F (IntPtr jnienv, IntPtr native__this, IntPtr native_section, IntPtr native_key, float defaultvalue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurIniFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? section = JNIEnv.GetString (native_section, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.GetFloat (section, key, defaultvalue);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurIniFile']/method[@name='getInt' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("getInt", "(Ljava/lang/String;Ljava/lang/String;I)I", "GetGetInt_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public virtual unsafe int GetInt (string? section, string? key, int defaultvalue)
		{
			// Same string handling as the other getters: two local references, freed in finally.
			IntPtr native_section = JNIEnv.NewString (section);
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_section);
				__args [1] = new JniArgumentValue (native_key);
				__args [2] = new JniArgumentValue (defaultvalue);
				// "I" in the descriptor is Java int, returned as a 32-bit .NET int.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getInt.(Ljava/lang/String;Ljava/lang/String;I)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_section);
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getInt.
		/// </summary>
		static Delegate? cb_getInt_Ljava_lang_String_Ljava_lang_String_I;

		static Delegate GetGetInt_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			// Built on first request, then reused.
			if (cb_getInt_Ljava_lang_String_Ljava_lang_String_I is null)
				cb_getInt_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_I) n_GetInt_Ljava_lang_String_Ljava_lang_String_I);
			return cb_getInt_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Java-side entry for getInt; it forwards to the virtual GetInt, so overrides run.
		/// </summary>
		static int n_GetInt_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_section, IntPtr native_key, int defaultvalue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurIniFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? section = JNIEnv.GetString (native_section, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.GetInt (section, key, defaultvalue);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurIniFile']/method[@name='getString' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getString", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetString_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string? GetString (string? section, string? key, string? defaultvalue)
		{
			// Unlike the numeric getters, the default is a string too, so three local references
			// are made here.
			IntPtr native_section = JNIEnv.NewString (section);
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_defaultvalue = JNIEnv.NewString (defaultvalue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_section);
				__args [1] = new JniArgumentValue (native_key);
				__args [2] = new JniArgumentValue (native_defaultvalue);
				// All three arguments and the result are String in the descriptor.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getString.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// The returned reference is taken over and released by GetString after copying.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_section);
				JNIEnv.DeleteLocalRef (native_key);
				// The default's reference is freed as well, so none of the three references leaks.
				JNIEnv.DeleteLocalRef (native_defaultvalue);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getString.
		/// </summary>
		static Delegate? cb_getString_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		static Delegate GetGetString_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Built once and reused.
			if (cb_getString_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_getString_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_GetString_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_getString_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for getString: all three string handles are borrowed, not freed, and the
		/// result goes back as a new Java string.
		/// </summary>
		static IntPtr n_GetString_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_section, IntPtr native_key, IntPtr native_defaultvalue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurIniFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? section = JNIEnv.GetString (native_section, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
			string? defaultvalue = JNIEnv.GetString (native_defaultvalue, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.GetString (section, key, defaultvalue);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurIniFile']/method[@name='load' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("load", "(Ljava/lang/String;)V", "GetLoad_Ljava_lang_String_Handler")]
		public virtual unsafe void Load (string? path)
		{
			// The path becomes a JNI local reference for the Java load call and is freed
			// afterward.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				// Void call; exceptions from the Java side come back through this call, and the
				// finally still frees the path.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("load.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of load.
		/// </summary>
		static Delegate? cb_load_Ljava_lang_String_;

		static Delegate GetLoad_Ljava_lang_String_Handler ()
		{
			// Built once and reused.
			if (cb_load_Ljava_lang_String_ is null)
				cb_load_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Load_Ljava_lang_String_);
			return cb_load_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for load: it borrows the path handle and calls the virtual Load.
		/// </summary>
		static void n_Load_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurIniFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer)!;
			__this.Load (path);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurIniFile']/method[@name='put' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='double']]"
		[global::Android.Runtime.Register ("put", "(Ljava/lang/String;Ljava/lang/String;D)V", "GetPut_Ljava_lang_String_Ljava_lang_String_DHandler")]
		public virtual unsafe void Put (string? section, string? key, double value)
		{
			// The first of three Put overloads; the JNI descriptor, not the .NET parameter type,
			// picks which Java put runs.
			IntPtr native_section = JNIEnv.NewString (section);
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_section);
				__args [1] = new JniArgumentValue (native_key);
				__args [2] = new JniArgumentValue (value);
				// "D" selects the Java put that takes a double as its third argument.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("put.(Ljava/lang/String;Ljava/lang/String;D)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_section);
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of put with a double value.
		/// </summary>
		static Delegate? cb_put_Ljava_lang_String_Ljava_lang_String_D;

		static Delegate GetPut_Ljava_lang_String_Ljava_lang_String_DHandler ()
		{
			// Built once and reused.
			if (cb_put_Ljava_lang_String_Ljava_lang_String_D is null)
				cb_put_Ljava_lang_String_Ljava_lang_String_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLD_V) n_Put_Ljava_lang_String_Ljava_lang_String_D);
			return cb_put_Ljava_lang_String_Ljava_lang_String_D;
		}

		/// <summary>
		/// Java-side entry for the double put, routed to the matching managed overload.
		/// </summary>
		static void n_Put_Ljava_lang_String_Ljava_lang_String_D (IntPtr jnienv, IntPtr native__this, IntPtr native_section, IntPtr native_key, double value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurIniFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? section = JNIEnv.GetString (native_section, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
			__this.Put (section, key, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurIniFile']/method[@name='put' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("put", "(Ljava/lang/String;Ljava/lang/String;I)V", "GetPut_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public virtual unsafe void Put (string? section, string? key, int value)
		{
			// Same as the double overload except the value is an int.
			IntPtr native_section = JNIEnv.NewString (section);
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_section);
				__args [1] = new JniArgumentValue (native_key);
				__args [2] = new JniArgumentValue (value);
				// "I" selects the Java put that takes an int; the same overload name with a
				// different descriptor is a different Java method.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("put.(Ljava/lang/String;Ljava/lang/String;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_section);
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of put with an int value.
		/// </summary>
		static Delegate? cb_put_Ljava_lang_String_Ljava_lang_String_I;

		static Delegate GetPut_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			// Built once and reused.
			if (cb_put_Ljava_lang_String_Ljava_lang_String_I is null)
				cb_put_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_Put_Ljava_lang_String_Ljava_lang_String_I);
			return cb_put_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Java-side entry for the int put; the int crosses without conversion.
		/// </summary>
		static void n_Put_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_section, IntPtr native_key, int value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurIniFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? section = JNIEnv.GetString (native_section, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
			__this.Put (section, key, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurIniFile']/method[@name='put' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("put", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetPut_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void Put (string? section, string? key, string? value)
		{
			// The string value also needs a local reference, making three to free.
			IntPtr native_section = JNIEnv.NewString (section);
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_section);
				__args [1] = new JniArgumentValue (native_key);
				__args [2] = new JniArgumentValue (native_value);
				// The String descriptor selects the third Java put overload.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("put.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_section);
				JNIEnv.DeleteLocalRef (native_key);
				// Frees the value reference too, so no reference leaks whether or not put throws.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of put with a string value.
		/// </summary>
		static Delegate? cb_put_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		static Delegate GetPut_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Built once and reused.
			if (cb_put_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_put_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Put_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_put_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for the string put; all three handles are borrowed from the caller.
		/// </summary>
		static void n_Put_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_section, IntPtr native_key, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurIniFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? section = JNIEnv.GetString (native_section, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.Put (section, key, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurIniFile']/method[@name='save' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("save", "(Ljava/lang/String;)V", "GetSave_Ljava_lang_String_Handler")]
		public virtual unsafe void Save (string? path)
		{
			// The path becomes a local reference for the Java save call.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				// Void call; the Java method decides what happens to a missing or unwritable path.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("save.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of save.
		/// </summary>
		static Delegate? cb_save_Ljava_lang_String_;

		static Delegate GetSave_Ljava_lang_String_Handler ()
		{
			// Built once and reused.
			if (cb_save_Ljava_lang_String_ is null)
				cb_save_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Save_Ljava_lang_String_);
			return cb_save_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for save, forwarding the borrowed path to the virtual Save.
		/// </summary>
		static void n_Save_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Soltalin.Nurapi.NurIniFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer)!;
			__this.Save (path);
		}
#pragma warning restore 0169
	}
}
