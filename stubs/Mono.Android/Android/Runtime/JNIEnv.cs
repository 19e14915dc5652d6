// Stand-in for Android.Runtime.JNIEnv: strings and arrays as Java-side objects (JavaVM), method ids and Call*Method
// dispatched through JavaVM.Call, references as plain handles (local and global refs are no-ops).
using System;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime
{
	public static unsafe class JNIEnv
	{
		static readonly List<(string name, string signature)> methods = new List<(string, string)> ();

		public static IntPtr NewString (string text) => JavaVM.ToHandle (text);

		public static string GetString (IntPtr handle, JniHandleOwnership transfer) => JavaVM.FromHandle (handle)?.ToString ();

		public static IntPtr NewArray<T> (T [] array) => JavaVM.ToHandle (JavaVM.ToJava (array));

		public static Array GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType) =>
			(Array) JavaVM.ToManaged (JavaVM.FromHandle (handle), elementType.MakeArrayType ());

		/// <summary>Copies a Java array into a managed one.</summary>
		public static void CopyArray<T> (IntPtr source, T [] destination)
		{
			if (destination != null && JavaVM.ToManaged (JavaVM.FromHandle (source), typeof (T [])) is T [] values)
				Array.Copy (values, destination, Math.Min (values.Length, destination.Length));
		}

		/// <summary>Copies a managed array into a Java one.</summary>
		public static void CopyArray<T> (T [] source, IntPtr destination)
		{
			if (source != null && JavaVM.FromHandle (destination) is Array target && JavaVM.ToJava (source) is Array values)
				Array.Copy (values, target, Math.Min (values.Length, target.Length));
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value?.Handle ?? IntPtr.Zero;

		/// <summary>
		/// Deleting local or global references does nothing, and NewGlobalRef returns the same
		/// handle, unlike JNI, which makes a new reference that a delete frees.
		/// </summary>
		public static void DeleteLocalRef (IntPtr handle) { }

		public static void DeleteGlobalRef (IntPtr handle) { }

		public static IntPtr NewGlobalRef (IntPtr handle) => handle;

		public static IntPtr GetObjectClass (IntPtr handle) => JavaVM.GetClass (JavaVM.ClassName (JavaVM.FromHandle (handle))).PeerReference.Handle;

		public static bool IsInstanceOf (IntPtr handle, IntPtr classHandle) =>
			JavaVM.IsInstanceOf (JavaVM.FromHandle (handle), ((JniType) JavaVM.FromHandle (classHandle)).Name);

		public static string GetClassNameFromInstance (IntPtr handle) => JavaVM.ClassName (JavaVM.FromHandle (handle))?.Replace ('/', '.');

		/// <summary>
		/// Ignores the class and adds an entry on every call, even for a repeated lookup; the id is
		/// the 1-based count. JNI checks that the method exists and throws NoSuchMethodError if it
		/// does not.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr classHandle, string name, string signature)
		{
			lock (methods) {
				methods.Add ((name, signature));
				return new IntPtr (methods.Count);
			}
		}

		static object Call (IntPtr handle, IntPtr methodId, JValue* args)
		{
			(string name, string signature) m;
			lock (methods)
				m = methods [(int) methodId - 1];
			return JavaVM.Call (JavaVM.FromHandle (handle), m.name, m.signature, JniArgumentValue.Decode (m.signature, (JniArgumentValue*) args));
		}

		public static void CallVoidMethod (IntPtr handle, IntPtr methodId) => Call (handle, methodId, null);
		public static void CallVoidMethod (IntPtr handle, IntPtr methodId, JValue* args) => Call (handle, methodId, args);
		public static int CallIntMethod (IntPtr handle, IntPtr methodId, JValue* args) => Convert.ToInt32 (Call (handle, methodId, args));
		public static bool CallBooleanMethod (IntPtr handle, IntPtr methodId) => Convert.ToBoolean (Call (handle, methodId, null));

		/// <summary>The handle of a Java callable wrapper: the managed object that takes it becomes its Java-side object.</summary>
		public static IntPtr StartCreateInstance (string jniClassName, string signature, params JValue [] args) => JavaVM.Reserve ();

		public static void FinishCreateInstance (IntPtr handle, string signature, params JValue [] args) { }
	}
}
