// Stand-in for Android.Runtime.JavaList<T> / JavaArray<T> / JavaSet<T>: a managed view of a Java list, array or set (the
// Java-side object is a System.Collections.IList: List<object> or an array), converting elements both ways.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
	public class JavaList<T> : Java.Lang.Object, IList<T>
	{
		IList Items => (IList) JavaVM.FromHandle (Handle);

		public JavaList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) =>
			SetHandle (JavaVM.ToHandle (new List<object> ()), JniHandleOwnership.TransferLocalRef);

		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new JavaList<T> (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList<T> items) =>
			items is JavaList<T> j ? j.Handle : items == null ? IntPtr.Zero : JavaVM.ToHandle (items.Select (i => JavaVM.ToJava (i)).ToList ());

		public T this [int index] {
			get => (T) JavaVM.ToManaged (Items [index], typeof (T));
			set => Items [index] = JavaVM.ToJava (value);
		}

		public int Count => Items.Count;
		public bool IsReadOnly => Items.IsFixedSize;
		public void Add (T item) => Items.Add (JavaVM.ToJava (item));
		public void Clear () => Items.Clear ();
		public bool Contains (T item) => IndexOf (item) >= 0;
		public void CopyTo (T [] array, int arrayIndex) => this.ToList ().CopyTo (array, arrayIndex);
		public IEnumerator<T> GetEnumerator () { for (int i = 0; i < Count; i++) yield return this [i]; }
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
		public int IndexOf (T item) => Items.IndexOf (JavaVM.ToJava (item));
		public void Insert (int index, T item) => Items.Insert (index, JavaVM.ToJava (item));
		public bool Remove (T item)
		{
			var i = IndexOf (item);
			if (i >= 0)
				RemoveAt (i);
			return i >= 0;
		}
		public void RemoveAt (int index) => Items.RemoveAt (index);
	}

	public sealed class JavaArray<T> : JavaList<T>
	{
		public JavaArray (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static new JavaArray<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new JavaArray<T> (handle, transfer);

		public static new IntPtr ToLocalJniHandle (IList<T> items) =>
			items is JavaList<T> j ? j.Handle : items == null ? IntPtr.Zero : JNIEnv.NewArray (items.ToArray ());
	}

	/// <summary>
	/// Backed by the same list, so Add keeps duplicates, unlike Mono.Android's JavaSet over a
	/// java.util.Set, which ignores a repeated item.
	/// </summary>
	public sealed class JavaSet<T> : JavaList<T>
	{
		public JavaSet (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static new ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new JavaSet<T> (handle, transfer);
	}
}
