// Part of the Mono.Android stand-in: the Java class made at run time for a managed subclass of a bound Java class.
// It extends the Java class that the nearest [Register] up the managed type's base types names, has a constructor
// for each bound constructor of that class, and declares as native each member that the managed type overrides
// whose base member's [Register] has a connector; those natives are bound to the handlers that the connectors
// return. Its source is compiled by the JDK's javac against the jars beside the program and defined through JNI.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace Android.Runtime {

	static class JavaPeerClasses {

		const BindingFlags AllInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

		static readonly Dictionary<Type, IntPtr> classes = new Dictionary<Type, IntPtr> ();
		// Kept alive while Java may call them.
		static readonly List<Delegate> handlers = new List<Delegate> ();

		static IntPtr java_lang_ClassLoader;
		static IntPtr id_getSystemClassLoader;

		/// <summary>
		/// A global reference to the Java class of that managed type, made on first use.
		/// </summary>
		internal static IntPtr ClassOf (Type type)
		{
			lock (classes) {
				if (!classes.TryGetValue (type, out var jclass))
					classes [type] = jclass = Make (type);
				return jclass;
			}
		}

		static IntPtr Make (Type type)
		{
			var bound = type.BaseType;
			while (bound.GetCustomAttribute<RegisterAttribute> (false) == null)
				bound = bound.BaseType;
			var name = "peers/" + Regex.Replace (type.FullName, "[^A-Za-z0-9]", "_");
			var simple_name = name.Substring ("peers/".Length);

			var source = new StringBuilder ();
			source.AppendLine ("package peers;");
			source.AppendLine ($"public class {simple_name} extends {JavaName (bound.GetCustomAttribute<RegisterAttribute> (false).Name)} {{");
			foreach (var ctor in bound.GetConstructors (AllInstance)) {
				var register = ctor.GetCustomAttribute<RegisterAttribute> ();
				if (register == null)
					continue;
				var (parameters, _) = Parse (register.Signature);
				source.AppendLine ($"\tpublic {simple_name} ({Declare (parameters)}) {{ super ({Pass (parameters)}); }}");
			}
			var natives = new Dictionary<string, (string name, string signature, IntPtr function)> ();
			for (var t = type; t != bound; t = t.BaseType) {
				foreach (var method in t.GetMethods (AllInstance)) {
					var base_method = method.GetBaseDefinition ();
					var register = base_method.GetCustomAttribute<RegisterAttribute> ();
					if (base_method.DeclaringType == method.DeclaringType || string.IsNullOrEmpty (register?.Connector) || natives.ContainsKey (register.Name + register.Signature))
						continue;
					var handler = (Delegate) base_method.DeclaringType.GetMethod (register.Connector, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke (null, null);
					handlers.Add (handler);
					natives.Add (register.Name + register.Signature, (register.Name, register.Signature, System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate (handler)));
					var (parameters, result) = Parse (register.Signature);
					source.AppendLine ($"\tpublic native {result} {register.Name} ({Declare (parameters)});");
				}
			}
			source.AppendLine ("}");

			var jclass = JNIEnv.DefineClass (name, SystemClassLoader (), Compile (simple_name, source.ToString ()));
			JNIEnv.RegisterNatives (jclass, natives.Values.ToArray ());
			return jclass;
		}

		static unsafe IntPtr SystemClassLoader ()
		{
			var loader_class = JNIEnv.FindClass ("java/lang/ClassLoader", ref java_lang_ClassLoader);
			if (id_getSystemClassLoader == IntPtr.Zero)
				id_getSystemClassLoader = JNIEnv.GetStaticMethodID (loader_class, "getSystemClassLoader", "()Ljava/lang/ClassLoader;");
			return JNIEnv.CallStaticObjectMethod (loader_class, id_getSystemClassLoader);
		}

		// The class file that javac makes of that source, compiled against the jars beside the program.
		static byte[] Compile (string simple_name, string source)
		{
			var dir = Directory.CreateTempSubdirectory ("peers").FullName;
			try {
				var file = Path.Combine (dir, simple_name + ".java");
				File.WriteAllText (file, source);
				var start = new ProcessStartInfo (Path.Combine (JNIEnv.JavaHome, "bin", "javac")) {
					ArgumentList = { "-cp", JNIEnv.ClassPath, "-d", dir, file },
					RedirectStandardError = true,
				};
				using var javac = Process.Start (start);
				var errors = javac.StandardError.ReadToEnd ();
				javac.WaitForExit ();
				if (javac.ExitCode != 0)
					throw new InvalidOperationException ($"javac failed on the Java class for {simple_name}:\n{errors}");
				return File.ReadAllBytes (Path.Combine (dir, "peers", simple_name + ".class"));
			} finally {
				Directory.Delete (dir, true);
			}
		}

		static readonly Dictionary<char, string> primitives = new Dictionary<char, string> {
			{ 'Z', "boolean" }, { 'B', "byte" }, { 'C', "char" }, { 'S', "short" },
			{ 'I', "int" }, { 'J', "long" }, { 'F', "float" }, { 'D', "double" }, { 'V', "void" },
		};

		// The Java source types of a JNI method signature's parameters and result.
		static (List<string> parameters, string result) Parse (string signature)
		{
			var parameters = new List<string> ();
			int i = 1;
			while (signature [i] != ')')
				parameters.Add (JavaType (signature, ref i));
			i++;
			return (parameters, JavaType (signature, ref i));
		}

		static string JavaType (string signature, ref int i)
		{
			int dimensions = 0;
			while (signature [i] == '[') {
				dimensions++;
				i++;
			}
			string name;
			if (signature [i] == 'L') {
				int end = signature.IndexOf (';', i);
				name = JavaName (signature.Substring (i + 1, end - i - 1));
				i = end + 1;
			} else
				name = primitives [signature [i++]];
			return name + string.Concat (Enumerable.Repeat ("[]", dimensions));
		}

		static string JavaName (string jni_name)
		{
			return jni_name.Replace ('/', '.').Replace ('$', '.');
		}

		static string Declare (List<string> parameters)
		{
			return string.Join (", ", parameters.Select ((type, i) => $"{type} p{i}"));
		}

		static string Pass (List<string> parameters)
		{
			return string.Join (", ", parameters.Select ((type, i) => $"p{i}"));
		}
	}
}
