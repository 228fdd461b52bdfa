// Stand-in for Mono.Android's Android.Runtime attribute, ownership enum and JNI argument value, as the binding uses them.
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	/// <summary>
	/// Names the Java class, method or field that a managed member binds; the connector names the static method
	/// that hands out the handler for a Java call of an overridden member.
	/// </summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute {

		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }

		public string Signature { get; }

		public string Connector { get; }

		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>
	/// Who releases a JNI reference handed to a wrapper: TransferLocalRef lets the wrapper free the local reference.
	/// </summary>
	public enum JniHandleOwnership {
		DoNotTransfer,
		TransferLocalRef,
	}

	/// <summary>
	/// One argument of a JNI call, laid out as JNI's 8-byte jvalue.
	/// </summary>
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JValue {
		[FieldOffset (0)] IntPtr l;
		[FieldOffset (0)] int i;

		public JValue (IntPtr value)
		{
			this = default;
			l = value;
		}

		public JValue (int value)
		{
			this = default;
			i = value;
		}

		public JValue (Java.Lang.Object value) : this (value == null ? IntPtr.Zero : value.Handle)
		{
		}
	}
}
