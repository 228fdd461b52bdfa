// Stand-in for Mono.Android's Android.Runtime.JNIEnv: the JNI calls that the binding makes, run on the JDK's JVM.
// The JVM is started in this process through the JNI invocation API on first use; each thread attaches once and
// keeps its JNIEnv. A Java exception left pending by a call is cleared and thrown as Java.Lang.Throwable.
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace Android.Runtime {

	public static unsafe class JNIEnv {

		const int JNI_VERSION_1_8 = 0x00010008;

		static readonly object vm_lock = new object ();
		static IntPtr java_vm;

		[ThreadStatic]
		static IntPtr env;

		static IntPtr java_lang_Throwable;
		static IntPtr id_toString;
		static IntPtr java_lang_System;
		static IntPtr id_identityHashCode;
		static IntPtr java_lang_RuntimeException;

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMOption {
			public IntPtr optionString;
			public IntPtr extraInfo;
		}

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMInitArgs {
			public int version;
			public int nOptions;
			public JavaVMOption* options;
			public byte ignoreUnrecognized;
		}

		/// <summary>
		/// The JDK whose JVM runs here: JAVA_HOME, else the one that the java on PATH belongs to.
		/// </summary>
		internal static string JavaHome {
			get {
				var home = Environment.GetEnvironmentVariable ("JAVA_HOME");
				if (!string.IsNullOrEmpty (home))
					return home;
				var java = (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (Path.PathSeparator)
					.Select (dir => Path.Combine (dir, "java"))
					.FirstOrDefault (File.Exists) ?? throw new InvalidOperationException ("No JDK found: set JAVA_HOME or put java on PATH.");
				var target = File.ResolveLinkTarget (java, true)?.FullName ?? java;
				return Path.GetDirectoryName (Path.GetDirectoryName (target));
			}
		}

		/// <summary>
		/// The jars beside the running program.
		/// </summary>
		internal static string ClassPath {
			get { return string.Join (Path.PathSeparator, Directory.GetFiles (AppContext.BaseDirectory, "*.jar")); }
		}

		static IntPtr Env {
			get {
				if (env == IntPtr.Zero)
					env = Attach ();
				return env;
			}
		}

		static IntPtr Attach ()
		{
			IntPtr e;
			lock (vm_lock) {
				if (java_vm == IntPtr.Zero) {
					IntPtr vm;
					CreateJavaVM (&vm, &e);
					java_vm = vm;
					return e;
				}
			}
			var attach = (delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) (*(IntPtr**) java_vm) [7];
			if (attach (java_vm, &e, IntPtr.Zero) != 0)
				throw new InvalidOperationException ("This thread could not attach to the JVM.");
			return e;
		}

		static void CreateJavaVM (IntPtr* vm, IntPtr* e)
		{
			var libjvm = NativeLibrary.Load (Path.Combine (JavaHome, "lib", "server", "libjvm.so"));
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, JavaVMInitArgs*, int>) NativeLibrary.GetExport (libjvm, "JNI_CreateJavaVM");
			// -Xrs leaves SIGINT, SIGTERM and SIGQUIT to the .NET runtime.
			var texts = new [] { "-Djava.class.path=" + ClassPath, "-Xrs" };
			var options = stackalloc JavaVMOption [texts.Length];
			for (int i = 0; i < texts.Length; i++)
				options [i] = new JavaVMOption { optionString = Marshal.StringToCoTaskMemUTF8 (texts [i]) };
			var args = new JavaVMInitArgs { version = JNI_VERSION_1_8, nOptions = texts.Length, options = options };
			int result = create (vm, e, &args);
			for (int i = 0; i < texts.Length; i++)
				Marshal.FreeCoTaskMem (options [i].optionString);
			if (result != 0)
				throw new InvalidOperationException ($"JNI_CreateJavaVM failed with {result}.");
		}

		// The JNI function at this slot of the JNIEnv's function table (see the JDK's include/jni.h).
		static IntPtr Function (IntPtr e, int slot)
		{
			return (*(IntPtr**) e) [slot];
		}

		static byte[] Utf8 (string text)
		{
			return Encoding.UTF8.GetBytes (text + "\0");
		}

		// Hands back the call's result, or throws the Java exception that the call left pending.
		static T Check<T> (IntPtr e, T result)
		{
			var throwable = ((delegate* unmanaged<IntPtr, IntPtr>) Function (e, 15)) (e);
			if (throwable == IntPtr.Zero)
				return result;
			((delegate* unmanaged<IntPtr, void>) Function (e, 17)) (e);
			if (id_toString == IntPtr.Zero)
				id_toString = GetMethodID (FindClass ("java/lang/Throwable", ref java_lang_Throwable), "toString", "()Ljava/lang/String;");
			var text = CallObjectMethod (throwable, id_toString);
			DeleteLocalRef (throwable);
			throw new Java.Lang.Throwable (GetString (e, text));
		}

		static string GetString (IntPtr e, IntPtr text)
		{
			int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) Function (e, 164)) (e, text);
			var chars = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, char*>) Function (e, 165)) (e, text, IntPtr.Zero);
			var result = new string (chars, 0, length);
			((delegate* unmanaged<IntPtr, IntPtr, char*, void>) Function (e, 166)) (e, text, chars);
			DeleteLocalRef (text);
			return result;
		}

		/// <summary>
		/// The class of that name, looked up once: the cache then holds a global reference to it.
		/// </summary>
		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle != IntPtr.Zero)
				return cachedJniClassHandle;
			var e = Env;
			IntPtr local;
			fixed (byte* name = Utf8 (classname))
				local = Check (e, ((delegate* unmanaged<IntPtr, byte*, IntPtr>) Function (e, 6)) (e, name));
			cachedJniClassHandle = NewGlobalRef (local);
			DeleteLocalRef (local);
			return cachedJniClassHandle;
		}

		static IntPtr MemberID (int slot, IntPtr kls, string name, string signature)
		{
			var e = Env;
			fixed (byte* n = Utf8 (name), s = Utf8 (signature))
				return Check (e, ((delegate* unmanaged<IntPtr, IntPtr, byte*, byte*, IntPtr>) Function (e, slot)) (e, kls, n, s));
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			return MemberID (33, kls, name, signature);
		}

		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature)
		{
			return MemberID (113, kls, name, signature);
		}

		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature)
		{
			return MemberID (144, kls, name, signature);
		}

		public static IntPtr GetStaticObjectField (IntPtr kls, IntPtr fieldID)
		{
			var e = Env;
			return Check (e, ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Function (e, 145)) (e, kls, fieldID));
		}

		// A call that returns an int, for the slots whose second argument is the object or the class
		// (CallIntMethodA, CallStaticIntMethodA) and for the nonvirtual one that takes both.
		static int CallIntMethod (int slot, IntPtr target, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var e = Env;
			if (jclass == IntPtr.Zero)
				return Check (e, ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) Function (e, slot)) (e, target, jmethod, parms));
			return Check (e, ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, int>) Function (e, slot)) (e, target, jclass, jmethod, parms));
		}

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod)
		{
			return CallIntMethod (51, jobject, IntPtr.Zero, jmethod, null);
		}

		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			return CallIntMethod (81, jobject, jclass, jmethod, null);
		}

		/// <summary>
		/// System.identityHashCode of the Java object.
		/// </summary>
		internal static int IdentityHashCode (IntPtr jobject)
		{
			var system = FindClass ("java/lang/System", ref java_lang_System);
			if (id_identityHashCode == IntPtr.Zero)
				id_identityHashCode = GetStaticMethodID (system, "identityHashCode", "(Ljava/lang/Object;)I");
			var arg = new JValue (jobject);
			return CallIntMethod (131, system, IntPtr.Zero, id_identityHashCode, &arg);
		}

		internal static bool IsSameObject (IntPtr a, IntPtr b)
		{
			var e = Env;
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Function (e, 24)) (e, a, b) != 0;
		}

		internal static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			var e = Env;
			return Check (e, ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, byte>) Function (e, 39)) (e, jobject, jmethod, parms)) != 0;
		}

		// A call that returns an object, for the slots whose second argument is the object or the class
		// (CallObjectMethodA, CallStaticObjectMethodA) and for the nonvirtual one that takes both.
		static IntPtr CallObjectMethod (int slot, IntPtr target, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var e = Env;
			if (jclass == IntPtr.Zero)
				return Check (e, ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Function (e, slot)) (e, target, jmethod, parms));
			return Check (e, ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Function (e, slot)) (e, target, jclass, jmethod, parms));
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod)
		{
			return CallObjectMethod (jobject, jmethod, null);
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			return CallObjectMethod (36, jobject, IntPtr.Zero, jmethod, parms);
		}

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			return CallNonvirtualObjectMethod (jobject, jclass, jmethod, null);
		}

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return CallObjectMethod (66, jobject, jclass, jmethod, parms);
		}

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod)
		{
			return CallStaticObjectMethod (jclass, jmethod, null);
		}

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return CallObjectMethod (116, jclass, IntPtr.Zero, jmethod, parms);
		}

		public static IntPtr NewString (string text)
		{
			if (text == null)
				return IntPtr.Zero;
			var e = Env;
			fixed (char* chars = text)
				return Check (e, ((delegate* unmanaged<IntPtr, char*, int, IntPtr>) Function (e, 163)) (e, chars, text.Length));
		}

		internal static IntPtr NewGlobalRef (IntPtr jobject)
		{
			var e = Env;
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Function (e, 21)) (e, jobject);
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			var e = Env;
			((delegate* unmanaged<IntPtr, IntPtr, void>) Function (e, 23)) (e, jobject);
		}

		/// <summary>
		/// Copies a Java object array into a new managed array of that element type.
		/// </summary>
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			var e = Env;
			int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) Function (e, 171)) (e, array_ptr);
			var result = Array.CreateInstance (element_type, length);
			for (int i = 0; i < length; i++) {
				var item = Check (e, ((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) Function (e, 173)) (e, array_ptr, i));
				result.SetValue (Java.Lang.Object.GetObject (item, JniHandleOwnership.TransferLocalRef, element_type), i);
			}
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (array_ptr);
			return result;
		}

		/// <summary>
		/// Allocates an object of that class; FinishCreateInstance then runs the constructor on it.
		/// </summary>
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			var e = Env;
			return Check (e, ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Function (e, 27)) (e, jclass));
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			var e = Env;
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, void>) Function (e, 93)) (e, instance, jclass, constructorId, constructorParameters);
			Check (e, 0);
		}

		/// <summary>
		/// Allocates an object of the Java class made for that managed subclass (see JavaPeerClasses);
		/// FinishCreateInstance then runs its constructor of that signature.
		/// </summary>
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
		{
			return StartCreateInstance (JavaPeerClasses.ClassOf (type), IntPtr.Zero, constructorParameters);
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
		{
			var e = Env;
			var jclass = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Function (e, 31)) (e, instance);
			try {
				FinishCreateInstance (instance, jclass, GetMethodID (jclass, "<init>", jniCtorSignature), constructorParameters);
			} finally {
				DeleteLocalRef (jclass);
			}
		}

		/// <summary>
		/// Defines a class from its bytes in that class loader, and gives back a global reference to it.
		/// </summary>
		internal static IntPtr DefineClass (string name, IntPtr loader, byte[] bytes)
		{
			var e = Env;
			IntPtr local;
			fixed (byte* n = Utf8 (name), b = bytes)
				local = Check (e, ((delegate* unmanaged<IntPtr, byte*, IntPtr, byte*, int, IntPtr>) Function (e, 5)) (e, n, loader, b, bytes.Length));
			var jclass = NewGlobalRef (local);
			DeleteLocalRef (local);
			return jclass;
		}

		/// <summary>
		/// Binds the native methods of the class, each name and JNI signature to its function pointer.
		/// </summary>
		internal static void RegisterNatives (IntPtr jclass, (string name, string signature, IntPtr function)[] methods)
		{
			var e = Env;
			var table = new IntPtr [methods.Length * 3];
			try {
				for (int i = 0; i < methods.Length; i++) {
					table [3 * i] = Marshal.StringToCoTaskMemUTF8 (methods [i].name);
					table [3 * i + 1] = Marshal.StringToCoTaskMemUTF8 (methods [i].signature);
					table [3 * i + 2] = methods [i].function;
				}
				fixed (IntPtr* t = table)
					Check (e, ((delegate* unmanaged<IntPtr, IntPtr, IntPtr*, int, int>) Function (e, 215)) (e, jclass, t, methods.Length));
			} finally {
				for (int i = 0; i < methods.Length; i++) {
					Marshal.FreeCoTaskMem (table [3 * i]);
					Marshal.FreeCoTaskMem (table [3 * i + 1]);
				}
			}
		}

		// Leaves a managed exception thrown by a native method's handler pending as a java.lang.RuntimeException.
		internal static void ThrowToJava (Exception error)
		{
			var e = Env;
			var jclass = FindClass ("java/lang/RuntimeException", ref java_lang_RuntimeException);
			fixed (byte* message = Utf8 (error.GetType () + ": " + error.Message))
				((delegate* unmanaged<IntPtr, IntPtr, byte*, int>) Function (e, 14)) (e, jclass, message);
		}

		/// <summary>
		/// A new local reference to the wrapper's Java object, for a native method to return.
		/// </summary>
		public static IntPtr ToLocalJniHandle (Java.Lang.Object value)
		{
			if (value == null)
				return IntPtr.Zero;
			var e = Env;
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Function (e, 25)) (e, value.Handle);
		}
	}
}
