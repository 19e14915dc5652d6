// Stand-in for the Java virtual machine behind JNI: the table of Java objects (handle -> Java-side object), the Java-side
// classes (C# classes registered by JNI class name, loaded from the assemblies on ClassPath), the managed peers of Java
// objects, and the dispatch of a call "name(signature)" on a Java object. A Java-side object is an instance of a
// registered class (or a JavaObject one makes), a string, an array, or a managed object made in C# (its own Java-side
// object: calling its methods calls the C# members that carry that [Register] name). As on the JVM, using a class that
// has no Java-side class, or a constructor or static method that its class lacks, throws NoClassDefFoundError /
// NoSuchMethodError (as a Java.Lang.Throwable); a missing instance method uses the value bag (get/set/is) or does nothing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Java.Interop
{
	public static class JavaVM
	{
		static readonly object sync = new object ();
		static readonly Dictionary<IntPtr, object> objects = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<IntPtr, IJavaPeerable> peers = new Dictionary<IntPtr, IJavaPeerable> ();
		static readonly Dictionary<string, Type> classes = new Dictionary<string, Type> ();
		static readonly Dictionary<string, JniType> classObjects = new Dictionary<string, JniType> ();
		static readonly ConditionalWeakTable<object, Dictionary<string, object>> bags = new ConditionalWeakTable<object, Dictionary<string, object>> ();
		static long next = 0x10000;
		static bool classPathLoaded;

		/// <summary>Assemblies holding Java-side classes; each is loaded (and its module initializer run) when a class is first looked up.</summary>
		public static readonly List<string> ClassPath = new List<string> { "Devices" };

		/// <summary>Makes <paramref name="javaType"/> the Java-side class of <paramref name="jniClassName"/> (e.g. "com/soltalin/nurapi/NurApi").</summary>
		public static void RegisterClass (string jniClassName, Type javaType)
		{
			lock (sync)
				classes [jniClassName] = javaType;
		}

		public static Type FindClass (string jniClassName)
		{
			// outside the lock: a class path assembly's module initializer registers its classes, maybe on another thread
			if (!classPathLoaded) {
				foreach (var name in ClassPath) {
					try {
						RuntimeHelpers.RunModuleConstructor (Assembly.Load (name).ManifestModule.ModuleHandle);
					} catch (System.IO.FileNotFoundException) {
					}
				}
				classPathLoaded = true;
			}
			lock (sync)
				return jniClassName != null && classes.TryGetValue (jniClassName, out var t) ? t : null;
		}

		/// <summary>The class object of a Java class (its handle is the class reference).</summary>
		public static JniType GetClass (string jniClassName)
		{
			lock (sync) {
				if (!classObjects.TryGetValue (jniClassName, out var c))
					classObjects [jniClassName] = c = new JniType (jniClassName);
				return c;
			}
		}

		/// <summary>The handle of a Java-side object, made on first use; zero for null.</summary>
		public static IntPtr ToHandle (object javaObject)
		{
			if (javaObject == null)
				return IntPtr.Zero;
			lock (sync) {
				if (handles.TryGetValue (javaObject, out var h))
					return h;
				h = new IntPtr (++next);
				handles [javaObject] = h;
				objects [h] = javaObject;
				return h;
			}
		}

		/// <summary>The Java-side object of a handle; null for zero, an error for a handle that names no object.</summary>
		public static object FromHandle (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (sync) {
				if (objects.TryGetValue (handle, out var o))
					return o;
			}
			throw new ArgumentException ($"JNI handle 0x{handle.ToInt64 ():x} names no Java object.", nameof (handle));
		}

		/// <summary>A handle whose Java-side object will be the managed peer that takes it (a Java callable wrapper).</summary>
		internal static IntPtr Reserve ()
		{
			lock (sync)
				return new IntPtr (++next);
		}

		internal static void SetPeer (IntPtr handle, IJavaPeerable peer)
		{
			lock (sync) {
				if (!objects.ContainsKey (handle)) {
					objects [handle] = peer;
					handles [peer] = handle;
				}
				peers.TryAdd (handle, peer);
			}
		}

		/// <summary>The managed peer of a Java object: the registered one if it is a <paramref name="type"/>, else a new one made
		/// through the (IntPtr, JniHandleOwnership) constructor of the type (of its Invoker for an interface or abstract class).</summary>
		public static object GetPeer (IntPtr handle, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var target = FromHandle (handle);
			lock (sync) {
				if (peers.TryGetValue (handle, out var p) && type.IsInstanceOfType (p))
					return p;
			}
			if (type.IsInstanceOfType (target))
				return target;
			var make = type;
			if (type.IsInterface || type.IsAbstract) {
				var invoker = type.GetCustomAttribute<RegisterAttribute> (false)?.Connector;
				make = (string.IsNullOrEmpty (invoker) ? null : type.Assembly.GetType (invoker.Replace ('/', '+')))
					?? type.Assembly.GetType (type.FullName + "Invoker")
					?? throw new InvalidCastException ($"No invoker for {type}.");
			}
			return Activator.CreateInstance (make, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
				new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
		}

		/// <summary>The JNI class name of a Java-side object.</summary>
		public static string ClassName (object javaObject)
		{
			switch (javaObject) {
			case null: return null;
			case string _: return "java/lang/String";
			case JavaObject j: return j.JniClassName;
			case JniType _: return "java/lang/Class";
			}
			for (var t = javaObject.GetType (); t != null; t = t.BaseType) {
				var r = t.GetCustomAttribute<RegisterAttribute> (false);
				if (r != null)
					return r.Name;
			}
			return "java/lang/Object";
		}

		/// <summary>Whether a Java object is an instance of a class: a managed object when it or an interface it implements
		/// carries that [Register] name; a Java-side object is taken at its word.</summary>
		public static bool IsInstanceOf (object javaObject, string jniClassName)
		{
			if (javaObject is not IJavaPeerable || jniClassName == "java/lang/Object")
				return javaObject != null;
			var t = javaObject.GetType ();
			return t.GetInterfaces ().Append (t).Any (i => i.GetCustomAttribute<RegisterAttribute> (false)?.Name == jniClassName)
				|| ClassName (javaObject) == jniClassName;
		}

		/// <summary>The per-object value bag behind get/set/is calls and fields that a Java-side class does not have.</summary>
		public static Dictionary<string, object> Values (object javaObject) => bags.GetOrCreateValue (javaObject);

		/// <summary>Creates an object of a Java class by the constructor of that signature (java/lang/String and java/util
		/// collections are the runtime's own).</summary>
		public static object New (string jniClassName, string signature = "()V", params object [] args)
		{
			if (jniClassName == "java/lang/String")
				return "";
			if (jniClassName.StartsWith ("java/util/"))
				return jniClassName.EndsWith ("Map") ? new Dictionary<object, object> () : (object) new List<object> ();
			var type = FindClass (jniClassName) ?? throw NoClassDefFoundError (jniClassName);
			var ctor = type.GetConstructors ().FirstOrDefault (c => Fits (c.GetParameters (), ParameterTypes (signature)))
				?? throw Error ("java/lang/NoSuchMethodError", $"no non-static method \"L{jniClassName};.<init>{signature}\"");
			var o = ctor.Invoke (ctor.GetParameters ().Length == 0 ? null : ToParameters (ctor.GetParameters (), args));
			if (o is JavaObject j && j.JniClassName == null)
				j.JniClassName = jniClassName;
			return o;
		}

		/// <summary>Calls method <paramref name="name"/> of JNI <paramref name="signature"/> on a Java-side object (on a class's
		/// static methods when <paramref name="target"/> is a JniType) with Java-side arguments; returns the Java-side result.</summary>
		public static object Call (object target, string name, string signature, params object [] args)
		{
			if (target == null)
				throw new NullReferenceException ($"Java call {name}{signature} on a null object.");
			var ret = signature.Substring (signature.IndexOf (')') + 1);
			var isStatic = target is JniType;
			var type = isStatic ? FindClass (((JniType) target).Name) ?? throw NoClassDefFoundError (((JniType) target).Name) : target.GetType ();
			if (type != null) {
				if (target is IJavaPeerable && !isStatic) {
					var m = RegisteredMethod (type, name, signature, args.Length);
					if (m != null)
						return ToJava (Invoke (m, target, ToManaged (m.GetParameters (), args)));
				} else {
					var flags = BindingFlags.Public | (isStatic ? BindingFlags.Static | BindingFlags.FlattenHierarchy : BindingFlags.Instance);
					var types = ParameterTypes (signature);
					var m = type.GetMethods (flags).FirstOrDefault (x => x.Name == name && Fits (x.GetParameters (), types));
					if (m != null)
						return Invoke (m, isStatic ? null : target, ToParameters (m.GetParameters (), args));
					if (isStatic)
						throw Error ("java/lang/NoSuchMethodError", $"no static method \"L{((JniType) target).Name};.{name}{signature}\"");
				}
			}
			var bag = Values (target);
			var key = BagKey (name);
			if (key != null && args.Length == 0 && ret != "V") {
				if (!bag.TryGetValue (key, out var v))
					bag [key] = v = Zero (ret);
				return v;
			}
			if (key != null && name.StartsWith ("set") && args.Length == 1) {
				bag [key] = args [0];
				return null;
			}
			return Zero (ret);
		}

		/// <summary>Reads field <paramref name="name"/> of a Java-side object (static field for a JniType): its public field or
		/// property of that name, else the value bag (of the class object for static fields).</summary>
		public static object GetField (object target, string name, string signature)
		{
			var f = Field (target, name);
			if (f is FieldInfo fi)
				return fi.GetValue (target);
			if (f is PropertyInfo pi)
				return pi.GetValue (target);
			var bag = Values (target);
			if (!bag.TryGetValue (name, out var v))
				bag [name] = v = Zero (signature);
			return v;
		}

		public static void SetField (object target, string name, object value)
		{
			var f = Field (target, name);
			if (f is FieldInfo fi)
				fi.SetValue (target, Convert (value, fi.FieldType));
			else if (f is PropertyInfo pi)
				pi.SetValue (target, Convert (value, pi.PropertyType));
			else
				Values (target) [name] = value;
		}

		static MemberInfo Field (object target, string name)
		{
			if (target == null)
				throw new NullReferenceException ($"Java field {name} of a null object.");
			if (target is JniType c) {
				var type = FindClass (c.Name);
				return (MemberInfo) type?.GetField (name, BindingFlags.Public | BindingFlags.Static) ?? type?.GetProperty (name, BindingFlags.Public | BindingFlags.Static);
			}
			return target is IJavaPeerable ? null : (MemberInfo) target.GetType ().GetField (name) ?? target.GetType ().GetProperty (name);
		}

		static string BagKey (string name)
		{
			var p = name.StartsWith ("get") || name.StartsWith ("set") ? 3 : name.StartsWith ("is") ? 2 : -1;
			return p < 0 || name.Length == p ? null : char.ToLowerInvariant (name [p]) + name.Substring (p + 1);
		}

		/// <summary>The zero value of a JNI type: 0/false, an empty array, or an empty object of the named class.</summary>
		public static object Zero (string jniType)
		{
			switch (jniType [0]) {
			case 'V': return null;
			case 'Z': return false;
			case 'B': return (sbyte) 0;
			case 'C': return '\0';
			case 'S': return (short) 0;
			case 'I': return 0;
			case 'J': return 0L;
			case 'F': return 0f;
			case 'D': return 0d;
			case '[': return jniType [1] == 'B' ? new byte [0] : jniType [1] == 'I' ? new int [0] : jniType [1] == 'S' ? new short [0] : (object) new object [0];
			default: return New (jniType.Substring (1, jniType.Length - 2));
			}
		}

		/// <summary>The JNI types of a signature's parameters, e.g. "(I[BLjava/lang/String;)V" gives I, [B, Ljava/lang/String;.</summary>
		public static List<string> ParameterTypes (string signature)
		{
			var list = new List<string> ();
			for (int i = 1; signature [i] != ')';) {
				int start = i;
				while (signature [i] == '[')
					i++;
				i = signature [i] == 'L' ? signature.IndexOf (';', i) + 1 : i + 1;
				list.Add (signature.Substring (start, i - start));
			}
			return list;
		}

		static bool Fits (ParameterInfo [] ps, List<string> jniTypes) =>
			ps.Length == jniTypes.Count && ps.Zip (jniTypes, (p, j) => j == "I" ? p.ParameterType == typeof (int) : j == "Z" ? p.ParameterType == typeof (bool)
				: j == "J" ? p.ParameterType == typeof (long) : j == "[B" ? p.ParameterType == typeof (byte []) : j.Length == 1 || !p.ParameterType.IsPrimitive).All (f => f);

		static System.Exception NoClassDefFoundError (string jniClassName) => Error ("java/lang/NoClassDefFoundError", $"Failed resolution of: L{jniClassName};");

		/// <summary>An error the JVM raises (e.g. java/lang/NoSuchMethodError), as the caller gets it: a Java.Lang.Throwable.</summary>
		static System.Exception Error (string jniClassName, string message) =>
			(System.Exception) GetPeer (ToHandle (new JavaException (jniClassName, message)), typeof (Java.Lang.Throwable));

		/// <summary>Invokes a method; a JavaException it throws reaches the caller as its managed peer (e.g. a NurApiException).</summary>
		static object Invoke (MethodBase m, object target, object [] args)
		{
			try {
				return m.Invoke (target, args);
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				if (e.InnerException is JavaException j && ManagedType (j.JniClassName) is Type t)
					throw (System.Exception) GetPeer (ToHandle (j), t);
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Throw (e.InnerException);
				throw;
			}
		}

		/// <summary>The loaded managed type bound to a Java class (by its [Register] name).</summary>
		static Type ManagedType (string jniClassName) => AppDomain.CurrentDomain.GetAssemblies ().SelectMany (LoadableTypes)
			.FirstOrDefault (t => t.GetCustomAttribute<RegisterAttribute> (false)?.Name == jniClassName && !t.IsInterface);

		static IEnumerable<Type> LoadableTypes (Assembly a)
		{
			try {
				return a.GetTypes ();
			} catch (ReflectionTypeLoadException e) {
				return e.Types.Where (t => t != null);
			}
		}

		static MethodInfo RegisteredMethod (Type type, string name, string signature, int arity)
		{
			bool Match (MethodInfo m)
			{
				var r = m.GetCustomAttribute<RegisterAttribute> (false);
				return r != null && r.Name == name && (r.Signature == signature || m.GetParameters ().Length == arity);
			}
			for (var t = type; t != null; t = t.BaseType) {
				var m = t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).FirstOrDefault (Match);
				if (m != null)
					return m;
			}
			return type.GetInterfaces ().SelectMany (i => i.GetMethods ()).FirstOrDefault (Match);
		}

		static object [] ToParameters (ParameterInfo [] ps, object [] args) => ps.Select ((p, i) => Convert (args [i], p.ParameterType)).ToArray ();

		static object Convert (object value, Type type)
		{
			if (value == null || type.IsInstanceOfType (value))
				return value;
			if (type.IsPrimitive || type.IsEnum)
				return System.Convert.ChangeType (value, type.IsEnum ? Enum.GetUnderlyingType (type) : type);
			return ToManaged (value, type);
		}

		static object [] ToManaged (ParameterInfo [] ps, object [] args) => ps.Select ((p, i) => ToManaged (args [i], p.ParameterType)).ToArray ();

		/// <summary>A Java-side value as a managed value of <paramref name="type"/> (peers for objects, copies for arrays).</summary>
		public static object ToManaged (object value, Type type)
		{
			if (value == null)
				return null;
			if (type.IsArray && value is Array a) {
				var e = type.GetElementType ();
				var copy = Array.CreateInstance (e, a.Length);
				for (int i = 0; i < a.Length; i++)
					copy.SetValue (e.IsPrimitive ? System.Convert.ChangeType (a.GetValue (i), e) : ToManaged (a.GetValue (i), e), i);
				return copy;
			}
			if (type.IsPrimitive || type == typeof (string) || type.IsInstanceOfType (value) && value is not JavaObject)
				return type.IsPrimitive ? System.Convert.ChangeType (value, type) : value;
			return GetPeer (ToHandle (value), type == typeof (object) ? typeof (Java.Lang.Object) : type);
		}

		/// <summary>A managed value as a Java-side value (a peer's Java-side object, a copy of an array).</summary>
		public static object ToJava (object value)
		{
			switch (value) {
			case IJavaPeerable p: return FromHandle (p.PeerReference.Handle);
			case Array a when a.GetType ().GetElementType ().IsPrimitive: return a.Clone ();
			case Array a: return a.Cast<object> ().Select (ToJava).ToArray ();
			default: return value;
			}
		}
	}
}
