// Stand-in for Mono.Android's Java.Lang.Object, Enum and Throwable: a wrapper holds a global reference to its Java
// object for as long as the process runs, and compares and hashes by that object's equals and hashCode. An object
// that the program created (its constructor called SetHandle) is the one GetObject hands back for its Java object.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang {

	public class Object {

		static IntPtr java_class_handle;
		static IntPtr id_equals;
		static IntPtr id_hashCode;

		// The objects that the program created, by their Java object's identity hash.
		static readonly Dictionary<int, List<Object>> instances = new Dictionary<int, List<Object>> ();

		IntPtr handle;

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				this.handle = GlobalReference (handle, transfer);
		}

		public IntPtr Handle {
			get { return handle; }
		}

		static IntPtr class_ref {
			get { return JNIEnv.FindClass ("java/lang/Object", ref java_class_handle); }
		}

		protected virtual IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected virtual Type ThresholdType {
			get { return typeof (Object); }
		}

		// A global reference to the Java object; TransferLocalRef frees the local reference given.
		static IntPtr GlobalReference (IntPtr value, JniHandleOwnership transfer)
		{
			var global = JNIEnv.NewGlobalRef (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (value);
			return global;
		}

		/// <summary>
		/// Makes this object the Java object's own: from now on GetObject hands back this object for it.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = GlobalReference (value, transfer);
			int hash = JNIEnv.IdentityHashCode (handle);
			lock (instances) {
				if (!instances.TryGetValue (hash, out var same_hash))
					instances [hash] = same_hash = new List<Object> ();
				same_hash.Add (this);
			}
		}

		/// <summary>
		/// The object that the program created for that Java object, else a new wrapper of type T; null for a zero handle.
		/// </summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : Object
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : Object
		{
			return GetObject<T> (handle, transfer);
		}

		internal static Object GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			int hash = JNIEnv.IdentityHashCode (handle);
			Object instance = null;
			lock (instances) {
				if (instances.TryGetValue (hash, out var same_hash))
					instance = same_hash.Find (o => JNIEnv.IsSameObject (o.handle, handle));
			}
			if (type.IsInstanceOfType (instance)) {
				if (transfer == JniHandleOwnership.TransferLocalRef)
					JNIEnv.DeleteLocalRef (handle);
				return instance;
			}
			var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			return (Object) Activator.CreateInstance (type, flags, null, new object [] { handle, transfer }, null);
		}

		public override unsafe bool Equals (object obj)
		{
			var other = obj as Object;
			if (other == null)
				return false;
			if (id_equals == IntPtr.Zero)
				id_equals = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (other);
			return JNIEnv.CallBooleanMethod (handle, id_equals, args);
		}

		public override int GetHashCode ()
		{
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
			return JNIEnv.CallIntMethod (handle, id_hashCode);
		}
	}

	public class Enum : Object {

		public Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	/// <summary>
	/// A Java exception that a JNI call left pending, with the Java exception's toString () as its message.
	/// </summary>
	public class Throwable : Exception {

		internal Throwable (string message) : base (message)
		{
		}
	}
}
