// Stand-in for Java.Interop.JniPeerMembers: the member table of a binding class. Each call "name.(signature)" finds the
// Java-side object of self's handle (or the Java class, for static calls), decodes the arguments by the signature, calls
// through JavaVM and encodes the result (objects as handles).
using System;
using Android.Runtime;

namespace Java.Interop
{
	public class JniPeerMembers
	{
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType => JavaVM.GetClass (JniPeerTypeName);
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		internal static (string name, string signature) Split (string encodedMember)
		{
			var dot = encodedMember.IndexOf ('.');
			return (encodedMember.Substring (0, dot), encodedMember.Substring (dot + 1));
		}

		internal static object Target (IJavaPeerable self) => JavaVM.FromHandle (self.PeerReference.Handle) ?? throw new ObjectDisposedException (self.GetType ().Name);

		internal static JniObjectReference Ref (object javaObject) => new JniObjectReference (JavaVM.ToHandle (javaObject));
	}

	public sealed class JniInstanceMethods
	{
		readonly JniPeerMembers members;

		internal JniInstanceMethods (JniPeerMembers members) => this.members = members;

		/// <summary>Creates the Java-side object: of the class registered for the peer's own type if there is one, else of this table's class.</summary>
		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgs? parameters)
		{
			var own = declaringType.GetCustomAttributes (typeof (RegisterAttribute), false) is RegisterAttribute [] r && r.Length > 0 ? r [0].Name : null;
			var cls = own != null && JavaVM.FindClass (own) != null ? own : members.JniPeerTypeName;
			return JniPeerMembers.Ref (JavaVM.New (cls, constructorSignature, JniArgs.Decode (constructorSignature, parameters)));
		}

		public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgs? parameters) { }

		object Invoke (string encodedMember, IJavaPeerable self, JniArgs? parameters)
		{
			var (name, sig) = JniPeerMembers.Split (encodedMember);
			return JavaVM.Call (JniPeerMembers.Target (self), name, sig, JniArgs.Decode (sig, parameters));
		}

		public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgs? parameters) => Invoke (encodedMember, self, parameters);
		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgs? parameters) => JniPeerMembers.Ref (Invoke (encodedMember, self, parameters));
		public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgs? parameters) => Convert.ToInt32 (Invoke (encodedMember, self, parameters));
		public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgs? parameters) => Convert.ToBoolean (Invoke (encodedMember, self, parameters));
		public float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgs? parameters) => Convert.ToSingle (Invoke (encodedMember, self, parameters));
		public double InvokeVirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgs? parameters) => Convert.ToDouble (Invoke (encodedMember, self, parameters));
		public long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgs? parameters) => Convert.ToInt64 (Invoke (encodedMember, self, parameters));
	}

	public sealed class JniStaticMethods
	{
		readonly JniPeerMembers members;

		internal JniStaticMethods (JniPeerMembers members) => this.members = members;

		object Invoke (string encodedMember, JniArgs? parameters)
		{
			var (name, sig) = JniPeerMembers.Split (encodedMember);
			return JavaVM.Call (members.JniPeerType, name, sig, JniArgs.Decode (sig, parameters));
		}

		public void InvokeVoidMethod (string encodedMember, JniArgs? parameters) => Invoke (encodedMember, parameters);
		public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgs? parameters) => JniPeerMembers.Ref (Invoke (encodedMember, parameters));
		public int InvokeInt32Method (string encodedMember, JniArgs? parameters) => Convert.ToInt32 (Invoke (encodedMember, parameters));
		public bool InvokeBooleanMethod (string encodedMember, JniArgs? parameters) => Convert.ToBoolean (Invoke (encodedMember, parameters));
		public long InvokeInt64Method (string encodedMember, JniArgs? parameters) => Convert.ToInt64 (Invoke (encodedMember, parameters));
	}

	public sealed class JniInstanceFields
	{
		readonly JniPeerMembers members;

		internal JniInstanceFields (JniPeerMembers members) => this.members = members;

		object Get (string encodedMember, IJavaPeerable self)
		{
			var (name, sig) = JniPeerMembers.Split (encodedMember);
			return JavaVM.GetField (JniPeerMembers.Target (self), name, sig);
		}

		/// <summary>
		/// The signature part of encodedMember is dropped here, so the field is matched by name
		/// alone and the value is stored as given; in JNI the field is picked by its name and
		/// signature together, and a name whose signature does not match fails with
		/// NoSuchFieldError.
		/// </summary>
		void Set (string encodedMember, IJavaPeerable self, object value) => JavaVM.SetField (JniPeerMembers.Target (self), JniPeerMembers.Split (encodedMember).name, value);

		public int GetInt32Value (string encodedMember, IJavaPeerable self) => Convert.ToInt32 (Get (encodedMember, self));
		public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => Convert.ToBoolean (Get (encodedMember, self));
		public float GetSingleValue (string encodedMember, IJavaPeerable self) => Convert.ToSingle (Get (encodedMember, self));
		public double GetDoubleValue (string encodedMember, IJavaPeerable self) => Convert.ToDouble (Get (encodedMember, self));
		public long GetInt64Value (string encodedMember, IJavaPeerable self) => Convert.ToInt64 (Get (encodedMember, self));
		public short GetInt16Value (string encodedMember, IJavaPeerable self) => Convert.ToInt16 (Get (encodedMember, self));
		public char GetCharValue (string encodedMember, IJavaPeerable self) => Convert.ToChar (Get (encodedMember, self));
		public sbyte GetSByteValue (string encodedMember, IJavaPeerable self) => Convert.ToSByte (Get (encodedMember, self));
		public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => JniPeerMembers.Ref (Get (encodedMember, self));

		public void SetValue (string encodedMember, IJavaPeerable self, int value) => Set (encodedMember, self, value);
		public void SetValue (string encodedMember, IJavaPeerable self, bool value) => Set (encodedMember, self, value);
		public void SetValue (string encodedMember, IJavaPeerable self, float value) => Set (encodedMember, self, value);
		public void SetValue (string encodedMember, IJavaPeerable self, double value) => Set (encodedMember, self, value);
		public void SetValue (string encodedMember, IJavaPeerable self, long value) => Set (encodedMember, self, value);
		public void SetValue (string encodedMember, IJavaPeerable self, short value) => Set (encodedMember, self, value);
		public void SetValue (string encodedMember, IJavaPeerable self, char value) => Set (encodedMember, self, value);
		public void SetValue (string encodedMember, IJavaPeerable self, sbyte value) => Set (encodedMember, self, value);
		public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) => Set (encodedMember, self, JavaVM.FromHandle (value.Handle));
	}
}

namespace Java.Interop
{
	public sealed class JniStaticFields
	{
		readonly JniPeerMembers members;

		internal JniStaticFields (JniPeerMembers members) => this.members = members;

		public JniObjectReference GetObjectValue (string encodedMember)
		{
			var (name, sig) = JniPeerMembers.Split (encodedMember);
			return JniPeerMembers.Ref (JavaVM.GetField (members.JniPeerType, name, sig));
		}
	}
}
