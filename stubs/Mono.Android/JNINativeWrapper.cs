// Stand-in for Mono.Android's Android.Runtime.JNINativeWrapper: turns a native method's handler into a delegate that
// can be marshaled to a function pointer for RegisterNatives. A managed exception thrown by the handler becomes a
// pending java.lang.RuntimeException instead of unwinding through the JVM's frames.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Reflection.Emit;

namespace Android.Runtime {

	public static class JNINativeWrapper {

		static readonly ModuleBuilder module = AssemblyBuilder.DefineDynamicAssembly (new AssemblyName ("JniMarshalDelegates"), AssemblyBuilderAccess.Run)
			.DefineDynamicModule ("JniMarshalDelegates");
		static readonly Dictionary<string, Type> delegate_types = new Dictionary<string, Type> ();

		public static Delegate CreateDelegate (Delegate dlg)
		{
			var invoke = dlg.GetType ().GetMethod ("Invoke");
			var parameters = invoke.GetParameters ().Select (p => Expression.Parameter (p.ParameterType, p.Name)).ToArray ();
			var error = Expression.Parameter (typeof (Exception), "error");
			var body = Expression.TryCatch (
					Expression.Invoke (Expression.Constant (dlg), parameters),
					Expression.Catch (error, Expression.Block (
							Expression.Call (typeof (JNIEnv).GetMethod (nameof (JNIEnv.ThrowToJava), BindingFlags.Static | BindingFlags.NonPublic), error),
							Expression.Default (invoke.ReturnType))));
			return Expression.Lambda (DelegateType (invoke), body, parameters).Compile ();
		}

		// A delegate type of its own for that signature: a generic Func cannot be marshaled to a function pointer.
		static Type DelegateType (MethodInfo invoke)
		{
			var types = invoke.GetParameters ().Select (p => p.ParameterType).ToArray ();
			var key = invoke.ReturnType + " (" + string.Join<Type> (", ", types) + ")";
			lock (delegate_types) {
				if (!delegate_types.TryGetValue (key, out var type)) {
					var builder = module.DefineType ("JniMarshal" + delegate_types.Count, TypeAttributes.Public | TypeAttributes.Sealed, typeof (MulticastDelegate));
					builder.DefineConstructor (MethodAttributes.Public | MethodAttributes.HideBySig | MethodAttributes.SpecialName | MethodAttributes.RTSpecialName,
							CallingConventions.Standard, new [] { typeof (object), typeof (IntPtr) }).SetImplementationFlags (MethodImplAttributes.Runtime);
					builder.DefineMethod ("Invoke", MethodAttributes.Public | MethodAttributes.HideBySig | MethodAttributes.NewSlot | MethodAttributes.Virtual,
							invoke.ReturnType, types).SetImplementationFlags (MethodImplAttributes.Runtime);
					delegate_types [key] = type = builder.CreateType ();
				}
				return type;
			}
		}
	}
}
