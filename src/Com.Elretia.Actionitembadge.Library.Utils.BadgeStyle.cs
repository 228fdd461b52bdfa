/*
 * Exposes the Java class BadgeStyle and its nested Java enum Style to C# through JNI. Each member
 * looks up a JNI class, field or method ID on first use and caches it in a static field. It then
 * forwards the call to the Java object behind Handle and wraps any returned Java reference with
 * Java.Lang.Object.GetObject. Each virtual member of BadgeStyle has a static n_ callback and a
 * Get...Handler factory, named in its Register attribute, so that Java can reach a C# override in
 * a managed subclass. The GetType() == ThresholdType test in each virtual member chooses a normal
 * virtual JNI call for plain BadgeStyle instances and a non-virtual call for subclasses.
 */
using System;
using Android.Runtime;

namespace Com.Elretia.Actionitembadge.Library.Utils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elretia.actionitembadge.library.utils']/class[@name='BadgeStyle']"
	[global::Android.Runtime.Register ("com/elretia/actionitembadge/library/utils/BadgeStyle", DoNotGenerateAcw=true)]
	public class BadgeStyle : global::Java.Lang.Object {
		/// <summary>
		/// Cache for the JNI class reference of BadgeStyle. FindClass fills it the first time
		/// class_ref is read, and later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Every ID lookup and constructor call in BadgeStyle goes through this property. Passing
		/// the field by ref lets FindClass resolve the class once and return the cached reference
		/// on later reads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elretia/actionitembadge/library/utils/BadgeStyle", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the exact Java class and managed type this wrapper
		/// binds. The virtual members compare GetType() against ThresholdType to choose between a
		/// virtual and a non-virtual JNI call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BadgeStyle); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one returned by a Java method.
		/// transfer says whether this wrapper takes over the reference or leaves it with the
		/// caller.
		/// </summary>
		protected BadgeStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.elretia.actionitembadge.library.utils']/class[@name='BadgeStyle.Style']"
		[global::Android.Runtime.Register ("com/elretia/actionitembadge/library/utils/BadgeStyle$Style", DoNotGenerateAcw=true)]
		public sealed class Style : global::Java.Lang.Enum {

			/// <summary>
			/// JNI class reference for the nested enum, kept apart from the outer
			/// java_class_handle. Inside Style the name class_ref resolves to Style's own property,
			/// so every lookup in this class targets the enum's class.
			/// </summary>
			internal static IntPtr java_class_handle;

			/// <summary>
			/// Field ID of the Java static field DEFAULT. It is looked up on the first read of
			/// Default and reused after that.
			/// </summary>
			static IntPtr DEFAULT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.elretia.actionitembadge.library.utils']/class[@name='BadgeStyle.Style']/field[@name='DEFAULT']"
			[Register ("DEFAULT")]
			public static Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle.Style Default {
				get {
					// Only the field ID is cached. The field's value is fetched on every read, and
					// GetObject takes ownership of the local reference that JNI returns.
					if (DEFAULT_jfieldId == IntPtr.Zero)
						DEFAULT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT", "Lcom/elretia/actionitembadge/library/utils/BadgeStyle$Style;");
					return global::Java.Lang.Object.GetObject<global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle.Style>(JNIEnv.GetStaticObjectField (class_ref, DEFAULT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID of LARGE, cached the same way as DEFAULT_jfieldId.
			/// </summary>
			static IntPtr LARGE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.elretia.actionitembadge.library.utils']/class[@name='BadgeStyle.Style']/field[@name='LARGE']"
			[Register ("LARGE")]
			public static Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle.Style Large {
				get {
					// The descriptor string must match the Java field's type exactly for
					// GetStaticFieldID to find the field.
					if (LARGE_jfieldId == IntPtr.Zero)
						LARGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LARGE", "Lcom/elretia/actionitembadge/library/utils/BadgeStyle$Style;");
					return global::Java.Lang.Object.GetObject<global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle.Style>(JNIEnv.GetStaticObjectField (class_ref, LARGE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Resolves the nested class by its binary name, in which $ separates the outer class
			/// from the inner class. The Register attribute on Style uses the same name.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/elretia/actionitembadge/library/utils/BadgeStyle$Style", ref java_class_handle);
				}
			}

			/// <summary>
			/// Style is sealed, so these overrides only report the enum's own class and type. That
			/// is why none of Style's members needs the threshold test.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Style); }
			}

			/// <summary>
			/// Internal, so code outside this assembly cannot build a Style directly. It gets
			/// instances through Default, Large, ValueOf or Values.
			/// </summary>
			internal Style (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Method ID of the enum's Java instance method getStyle, which returns an int. It is
			/// separate from BadgeStyle.GetStyle, which returns a Style object.
			/// </summary>
			static IntPtr id_getStyle;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elretia.actionitembadge.library.utils']/class[@name='BadgeStyle.Style']/method[@name='getStyle' and count(parameter)=0]"
			[Register ("getStyle", "()I", "")]
			public int GetStyle ()
			{
				// Style has no subclasses, so a plain virtual call through Handle is enough. The
				// int comes back exactly as Java produced it.
				if (id_getStyle == IntPtr.Zero)
					id_getStyle = JNIEnv.GetMethodID (class_ref, "getStyle", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getStyle);
			}

			/// <summary>
			/// Method ID of the enum's static valueOf(String).
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elretia.actionitembadge.library.utils']/class[@name='BadgeStyle.Style']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/elretia/actionitembadge/library/utils/BadgeStyle$Style;", "")]
			public static unsafe Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle.Style ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/elretia/actionitembadge/library/utils/BadgeStyle$Style;");
				// NewString creates the Java string as a local reference. The finally block frees
				// it, even when the Java call throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// A single JValue slot on the stack carries the one argument, so no managed
					// array is allocated for the call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Java's enum valueOf matches the name exactly, including case, and throws
					// when no constant has that name. For example, "LARGE" yields the same Java
					// constant that Large reads, while "large" makes the call throw.
					return global::Java.Lang.Object.GetObject<Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle.Style> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releasing the local string reference here stops repeated calls from filling
					// the thread's JNI local reference table.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Method ID of the static values() method, which in Java returns a new array holding
			/// every constant in declaration order.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elretia.actionitembadge.library.utils']/class[@name='BadgeStyle.Style']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/elretia/actionitembadge/library/utils/BadgeStyle$Style;", "")]
			public static Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle.Style[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/elretia/actionitembadge/library/utils/BadgeStyle$Style;");
				// GetArray copies the Java array into a managed Style[] and, because of
				// TransferLocalRef, releases the local reference to the Java array. Each call
				// therefore returns a fresh array.
				return (Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle.Style[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle.Style));
			}

		}


		/// <summary>
		/// Constructor method ID for the Java &lt;init&gt; that takes a Style and four ints. Only
		/// the plain BadgeStyle path caches it.
		/// </summary>
		static IntPtr id_ctor_Lcom_elretia_actionitembadge_library_utils_BadgeStyle_Style_IIII;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elretia.actionitembadge.library.utils']/class[@name='BadgeStyle']/constructor[@name='BadgeStyle' and count(parameter)=5 and parameter[1][@type='com.elretia.actionitembadge.library.utils.BadgeStyle.Style'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register (".ctor", "(Lcom/elretia/actionitembadge/library/utils/BadgeStyle$Style;IIII)V", "")]
		public unsafe BadgeStyle (Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle.Style p0, int p1, int p2, int p3, int p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the Java object was created first and the runtime
			// is attaching this managed peer to it. In that case the existing Java object is kept
			// and no second one is made.
			if (Handle != IntPtr.Zero)
				return;
			// JNI signature of the Java constructor. The subclass path passes it as a string, and
			// the runtime resolves the constructor on the subclass's own Java class.
			const string __id = "(Lcom/elretia/actionitembadge/library/utils/BadgeStyle$Style;IIII)V";
			// Arguments follow the signature's order: the Style object goes in slot 0, then p1 to
			// p4 in slots 1 to 4.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// For a managed subclass, the Java object has to be an instance of the subclass's Java
			// class. So creation goes by managed type rather than by BadgeStyle's class_ref, which
			// lets Java calls to overridden getters reach the C# override.
			if (GetType () != typeof (BadgeStyle)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance allocates the Java object, and SetHandle binds it to this
				// wrapper before FinishCreateInstance runs the Java constructor. This order means
				// any callback made from inside that constructor already finds this managed
				// object.
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// Plain BadgeStyle path: the constructor ID is cached once, and the object is created
			// on BadgeStyle's own Java class.
			if (id_ctor_Lcom_elretia_actionitembadge_library_utils_BadgeStyle_Style_IIII == IntPtr.Zero)
				id_ctor_Lcom_elretia_actionitembadge_library_utils_BadgeStyle_Style_IIII = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/elretia/actionitembadge/library/utils/BadgeStyle$Style;IIII)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_elretia_actionitembadge_library_utils_BadgeStyle_Style_IIII, __args),
					JniHandleOwnership.TransferLocalRef);
			// Follows the same allocate, bind, then construct order as the subclass path, using
			// the cached method ID instead of the signature string.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_elretia_actionitembadge_library_utils_BadgeStyle_Style_IIII, __args);
		}

		/// <summary>
		/// Constructor ID for the overload that takes a Style and five ints. The body below follows
		/// the same steps as the four-int overload.
		/// </summary>
		static IntPtr id_ctor_Lcom_elretia_actionitembadge_library_utils_BadgeStyle_Style_IIIII;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elretia.actionitembadge.library.utils']/class[@name='BadgeStyle']/constructor[@name='BadgeStyle' and count(parameter)=6 and parameter[1][@type='com.elretia.actionitembadge.library.utils.BadgeStyle.Style'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register (".ctor", "(Lcom/elretia/actionitembadge/library/utils/BadgeStyle$Style;IIIII)V", "")]
		public unsafe BadgeStyle (Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle.Style p0, int p1, int p2, int p3, int p4, int p5) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already attached, as in the four-int overload.
			if (Handle != IntPtr.Zero)
				return;
			const string __id = "(Lcom/elretia/actionitembadge/library/utils/BadgeStyle$Style;IIIII)V";
			// Six slots: the Style in slot 0 and p1 to p5 in slots 1 to 5, matching the IIIII tail
			// of the signature.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			// A managed subclass is created by its own type so that its Java class is the one
			// instantiated.
			if (GetType () != typeof (BadgeStyle)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// The five-int constructor ID is cached separately from the other overloads because
			// each signature has its own method ID.
			if (id_ctor_Lcom_elretia_actionitembadge_library_utils_BadgeStyle_Style_IIIII == IntPtr.Zero)
				id_ctor_Lcom_elretia_actionitembadge_library_utils_BadgeStyle_Style_IIIII = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/elretia/actionitembadge/library/utils/BadgeStyle$Style;IIIII)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_elretia_actionitembadge_library_utils_BadgeStyle_Style_IIIII, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_elretia_actionitembadge_library_utils_BadgeStyle_Style_IIIII, __args);
		}

		/// <summary>
		/// Constructor ID for the overload that takes a Style and three ints. It is built with the
		/// same steps as the other two constructors.
		/// </summary>
		static IntPtr id_ctor_Lcom_elretia_actionitembadge_library_utils_BadgeStyle_Style_III;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elretia.actionitembadge.library.utils']/class[@name='BadgeStyle']/constructor[@name='BadgeStyle' and count(parameter)=4 and parameter[1][@type='com.elretia.actionitembadge.library.utils.BadgeStyle.Style'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Lcom/elretia/actionitembadge/library/utils/BadgeStyle$Style;III)V", "")]
		public unsafe BadgeStyle (Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle.Style p0, int p1, int p2, int p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			const string __id = "(Lcom/elretia/actionitembadge/library/utils/BadgeStyle$Style;III)V";
			// Four slots: the Style first, then p1, p2 and p3.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// This check works as in the other constructors: subclasses are created by managed
			// type, and exact BadgeStyle instances by class_ref.
			if (GetType () != typeof (BadgeStyle)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// Cached on the first plain BadgeStyle construction that uses this overload.
			if (id_ctor_Lcom_elretia_actionitembadge_library_utils_BadgeStyle_Style_III == IntPtr.Zero)
				id_ctor_Lcom_elretia_actionitembadge_library_utils_BadgeStyle_Style_III = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/elretia/actionitembadge/library/utils/BadgeStyle$Style;III)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_elretia_actionitembadge_library_utils_BadgeStyle_Style_III, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_elretia_actionitembadge_library_utils_BadgeStyle_Style_III, __args);
		}

		/// <summary>
		/// Delegate through which Java calls back into C# for getColor. GetGetColorHandler builds
		/// it on demand and keeps it, so it is created only once.
		/// </summary>
		static Delegate cb_getColor;
#pragma warning disable 0169
		/// <summary>
		/// This method is named as the connector in the Register attribute on Color. The runtime
		/// calls it when it registers native methods for a managed subclass; no C# code here calls
		/// it directly.
		/// </summary>
		static Delegate GetGetColorHandler ()
		{
			if (cb_getColor == null)
				cb_getColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetColor);
			return cb_getColor;
		}

		/// <summary>
		/// Entry point from Java. jnienv is the calling thread's JNI environment, and native__this
		/// is the Java object whose getColor was invoked.
		/// </summary>
		static int n_GetColor (IntPtr jnienv, IntPtr native__this)
		{
			// Uses DoNotTransfer because the this reference belongs to the JNI call frame.
			// GetObject finds the existing managed peer, so the virtual Color read below runs the
			// subclass override.
			global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle __this = global::Java.Lang.Object.GetObject<global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Color;
		}
#pragma warning restore 0169

		static IntPtr id_getColor;
		/// <summary>
		/// Returns the int from the Java getColor unchanged; no conversion happens on the C# side.
		/// </summary>
		public virtual unsafe int Color {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elretia.actionitembadge.library.utils']/class[@name='BadgeStyle']/method[@name='getColor' and count(parameter)=0]"
			[Register ("getColor", "()I", "GetGetColorHandler")]
			get {
				// The ID is cached against BadgeStyle's class, so it is used only for the virtual
				// call.
				if (id_getColor == IntPtr.Zero)
					id_getColor = JNIEnv.GetMethodID (class_ref, "getColor", "()I");
				// For an exact BadgeStyle this is an ordinary virtual call. For a subclass it is a
				// non-virtual call on BadgeStyle's Java class, because a virtual call would reach
				// the Java override that forwards to n_GetColor and loop when the C# override
				// calls base.Color. The non-virtual branch looks up its method ID on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getColor);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColor", "()I"));
			}
		}

		/// <summary>
		/// Callback delegate for getColorPressed, built and kept in the same way as cb_getColor.
		/// </summary>
		static Delegate cb_getColorPressed;
#pragma warning disable 0169
		static Delegate GetGetColorPressedHandler ()
		{
			if (cb_getColorPressed == null)
				cb_getColorPressed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetColorPressed);
			return cb_getColorPressed;
		}

		/// <summary>
		/// Java-to-C# path for getColorPressed: it finds the managed peer and returns its
		/// ColorPressed, which may be a subclass override.
		/// </summary>
		static int n_GetColorPressed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle __this = global::Java.Lang.Object.GetObject<global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ColorPressed;
		}
#pragma warning restore 0169

		static IntPtr id_getColorPressed;
		/// <summary>
		/// Reads the int that the Java getColorPressed returns.
		/// </summary>
		public virtual unsafe int ColorPressed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elretia.actionitembadge.library.utils']/class[@name='BadgeStyle']/method[@name='getColorPressed' and count(parameter)=0]"
			[Register ("getColorPressed", "()I", "GetGetColorPressedHandler")]
			get {
				if (id_getColorPressed == IntPtr.Zero)
					id_getColorPressed = JNIEnv.GetMethodID (class_ref, "getColorPressed", "()I");
				// Uses the same threshold split as Color, so a subclass override calling
				// base.ColorPressed reaches the Java implementation directly.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getColorPressed);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColorPressed", "()I"));
			}
		}

		/// <summary>
		/// Callback delegate for getCorner, created once by GetGetCornerHandler.
		/// </summary>
		static Delegate cb_getCorner;
#pragma warning disable 0169
		static Delegate GetGetCornerHandler ()
		{
			if (cb_getCorner == null)
				cb_getCorner = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCorner);
			return cb_getCorner;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides Corner; the returned int goes
		/// straight back to Java.
		/// </summary>
		static int n_GetCorner (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle __this = global::Java.Lang.Object.GetObject<global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Corner;
		}
#pragma warning restore 0169

		static IntPtr id_getCorner;
		/// <summary>
		/// Passes through the int that the Java getCorner returns.
		/// </summary>
		public virtual unsafe int Corner {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elretia.actionitembadge.library.utils']/class[@name='BadgeStyle']/method[@name='getCorner' and count(parameter)=0]"
			[Register ("getCorner", "()I", "GetGetCornerHandler")]
			get {
				if (id_getCorner == IntPtr.Zero)
					id_getCorner = JNIEnv.GetMethodID (class_ref, "getCorner", "()I");
				// A virtual call for exact BadgeStyle instances and a non-virtual call on the Java
				// class for subclasses, as in Color.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getCorner);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCorner", "()I"));
			}
		}

		/// <summary>
		/// Callback delegate for getLayout, built lazily and reused.
		/// </summary>
		static Delegate cb_getLayout;
#pragma warning disable 0169
		static Delegate GetGetLayoutHandler ()
		{
			if (cb_getLayout == null)
				cb_getLayout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLayout);
			return cb_getLayout;
		}

		/// <summary>
		/// Lets Java reach a C# override of Layout by resolving the managed peer of native__this.
		/// </summary>
		static int n_GetLayout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle __this = global::Java.Lang.Object.GetObject<global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Layout;
		}
#pragma warning restore 0169

		static IntPtr id_getLayout;
		/// <summary>
		/// Returns the int from the Java getLayout exactly as Java gives it.
		/// </summary>
		public virtual unsafe int Layout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elretia.actionitembadge.library.utils']/class[@name='BadgeStyle']/method[@name='getLayout' and count(parameter)=0]"
			[Register ("getLayout", "()I", "GetGetLayoutHandler")]
			get {
				if (id_getLayout == IntPtr.Zero)
					id_getLayout = JNIEnv.GetMethodID (class_ref, "getLayout", "()I");
				// The same virtual or non-virtual choice as the other getters, which keeps
				// base.Layout in a subclass from recursing.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getLayout);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLayout", "()I"));
			}
		}

		/// <summary>
		/// Callback delegate for getTextColor, cached after first creation.
		/// </summary>
		static Delegate cb_getTextColor;
#pragma warning disable 0169
		static Delegate GetGetTextColorHandler ()
		{
			if (cb_getTextColor == null)
				cb_getTextColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTextColor);
			return cb_getTextColor;
		}

		/// <summary>
		/// Java-side entry for getTextColor on a managed subclass; it returns that subclass's
		/// TextColor.
		/// </summary>
		static int n_GetTextColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle __this = global::Java.Lang.Object.GetObject<global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TextColor;
		}
#pragma warning restore 0169

		static IntPtr id_getTextColor;
		/// <summary>
		/// Returns the int from the Java getTextColor without changing it.
		/// </summary>
		public virtual unsafe int TextColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elretia.actionitembadge.library.utils']/class[@name='BadgeStyle']/method[@name='getTextColor' and count(parameter)=0]"
			[Register ("getTextColor", "()I", "GetGetTextColorHandler")]
			get {
				if (id_getTextColor == IntPtr.Zero)
					id_getTextColor = JNIEnv.GetMethodID (class_ref, "getTextColor", "()I");
				// Exact BadgeStyle instances dispatch virtually, and subclasses call the Java
				// implementation non-virtually.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getTextColor);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTextColor", "()I"));
			}
		}

		/// <summary>
		/// Callback delegate for getStyle. Its Func returns IntPtr because the result is an object
		/// reference, not an int.
		/// </summary>
		static Delegate cb_getStyle;
#pragma warning disable 0169
		static Delegate GetGetStyleHandler ()
		{
			if (cb_getStyle == null)
				cb_getStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStyle);
			return cb_getStyle;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides GetStyle.
		/// </summary>
		static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle __this = global::Java.Lang.Object.GetObject<global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the Style returned in C# into a new local reference, which
			// Java receives as the method's result.
			return JNIEnv.ToLocalJniHandle (__this.GetStyle ());
		}
#pragma warning restore 0169

		static IntPtr id_getStyle;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elretia.actionitembadge.library.utils']/class[@name='BadgeStyle']/method[@name='getStyle' and count(parameter)=0]"
		[Register ("getStyle", "()Lcom/elretia/actionitembadge/library/utils/BadgeStyle$Style;", "GetGetStyleHandler")]
		public virtual unsafe global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle.Style GetStyle ()
		{
			// The descriptor here names the Style object type, unlike the int-returning getStyle
			// on the enum.
			if (id_getStyle == IntPtr.Zero)
				id_getStyle = JNIEnv.GetMethodID (class_ref, "getStyle", "()Lcom/elretia/actionitembadge/library/utils/BadgeStyle$Style;");
			// In both branches, GetObject takes over the returned enum reference through
			// TransferLocalRef.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle.Style> (JNIEnv.CallObjectMethod  (Handle, id_getStyle), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle.Style> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStyle", "()Lcom/elretia/actionitembadge/library/utils/BadgeStyle$Style;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for setColor. Its Func takes the int argument and returns an object
		/// reference.
		/// </summary>
		static Delegate cb_setColor_I;
#pragma warning disable 0169
		static Delegate GetSetColor_IHandler ()
		{
			if (cb_setColor_I == null)
				cb_setColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetColor_I);
			return cb_setColor_I;
		}

		/// <summary>
		/// Called from Java for a managed subclass: p0 arrives as a plain int, and the BadgeStyle
		/// returned by the C# SetColor is handed back as a local reference.
		/// </summary>
		static IntPtr n_SetColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle __this = global::Java.Lang.Object.GetObject<global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetColor (p0));
		}
#pragma warning restore 0169

		static IntPtr id_setColor_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elretia.actionitembadge.library.utils']/class[@name='BadgeStyle']/method[@name='setColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setColor", "(I)Lcom/elretia/actionitembadge/library/utils/BadgeStyle;", "GetSetColor_IHandler")]
		public virtual unsafe global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle SetColor (int p0)
		{
			// The descriptor shows that the Java setColor returns a BadgeStyle, not void.
			if (id_setColor_I == IntPtr.Zero)
				id_setColor_I = JNIEnv.GetMethodID (class_ref, "setColor", "(I)Lcom/elretia/actionitembadge/library/utils/BadgeStyle;");
			// The new value travels in a single JValue slot.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The result is whatever BadgeStyle the Java setColor returns, wrapped by GetObject.
			// This wrapper does not check whether it is the same object as this one.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle> (JNIEnv.CallObjectMethod  (Handle, id_setColor_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColor", "(I)Lcom/elretia/actionitembadge/library/utils/BadgeStyle;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for setColorPressed, created once on demand.
		/// </summary>
		static Delegate cb_setColorPressed_I;
#pragma warning disable 0169
		static Delegate GetSetColorPressed_IHandler ()
		{
			if (cb_setColorPressed_I == null)
				cb_setColorPressed_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetColorPressed_I);
			return cb_setColorPressed_I;
		}

		/// <summary>
		/// Java-to-C# path for setColorPressed: it forwards p0 to the peer's SetColorPressed and
		/// returns its result as a local reference.
		/// </summary>
		static IntPtr n_SetColorPressed_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle __this = global::Java.Lang.Object.GetObject<global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetColorPressed (p0));
		}
#pragma warning restore 0169

		static IntPtr id_setColorPressed_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elretia.actionitembadge.library.utils']/class[@name='BadgeStyle']/method[@name='setColorPressed' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setColorPressed", "(I)Lcom/elretia/actionitembadge/library/utils/BadgeStyle;", "GetSetColorPressed_IHandler")]
		public virtual unsafe global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle SetColorPressed (int p0)
		{
			// The method ID is cached for the exact-type virtual call.
			if (id_setColorPressed_I == IntPtr.Zero)
				id_setColorPressed_I = JNIEnv.GetMethodID (class_ref, "setColorPressed", "(I)Lcom/elretia/actionitembadge/library/utils/BadgeStyle;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Uses the same threshold split as the getters, and the non-virtual branch looks up
			// its ID on every call.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle> (JNIEnv.CallObjectMethod  (Handle, id_setColorPressed_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColorPressed", "(I)Lcom/elretia/actionitembadge/library/utils/BadgeStyle;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for setCorner, built lazily like the other setter delegates.
		/// </summary>
		static Delegate cb_setCorner_I;
#pragma warning disable 0169
		static Delegate GetSetCorner_IHandler ()
		{
			if (cb_setCorner_I == null)
				cb_setCorner_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetCorner_I);
			return cb_setCorner_I;
		}

		/// <summary>
		/// Lets Java reach a C# override of SetCorner; the int argument passes through unchanged.
		/// </summary>
		static IntPtr n_SetCorner_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle __this = global::Java.Lang.Object.GetObject<global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetCorner (p0));
		}
#pragma warning restore 0169

		static IntPtr id_setCorner_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elretia.actionitembadge.library.utils']/class[@name='BadgeStyle']/method[@name='setCorner' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setCorner", "(I)Lcom/elretia/actionitembadge/library/utils/BadgeStyle;", "GetSetCorner_IHandler")]
		public virtual unsafe global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle SetCorner (int p0)
		{
			// Lookup of the setCorner ID, which returns a BadgeStyle object.
			if (id_setCorner_I == IntPtr.Zero)
				id_setCorner_I = JNIEnv.GetMethodID (class_ref, "setCorner", "(I)Lcom/elretia/actionitembadge/library/utils/BadgeStyle;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A subclass call goes non-virtually to the Java setCorner, so base.SetCorner in an
			// override does not loop back through n_SetCorner_I.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle> (JNIEnv.CallObjectMethod  (Handle, id_setCorner_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCorner", "(I)Lcom/elretia/actionitembadge/library/utils/BadgeStyle;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for setLayout, created once and reused.
		/// </summary>
		static Delegate cb_setLayout_I;
#pragma warning disable 0169
		static Delegate GetSetLayout_IHandler ()
		{
			if (cb_setLayout_I == null)
				cb_setLayout_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetLayout_I);
			return cb_setLayout_I;
		}

		/// <summary>
		/// Java entry for setLayout on a managed subclass; the returned wrapper becomes a local
		/// reference for Java.
		/// </summary>
		static IntPtr n_SetLayout_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle __this = global::Java.Lang.Object.GetObject<global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetLayout (p0));
		}
#pragma warning restore 0169

		static IntPtr id_setLayout_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elretia.actionitembadge.library.utils']/class[@name='BadgeStyle']/method[@name='setLayout' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setLayout", "(I)Lcom/elretia/actionitembadge/library/utils/BadgeStyle;", "GetSetLayout_IHandler")]
		public virtual unsafe global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle SetLayout (int p0)
		{
			// Cached method ID for setLayout with one int parameter.
			if (id_setLayout_I == IntPtr.Zero)
				id_setLayout_I = JNIEnv.GetMethodID (class_ref, "setLayout", "(I)Lcom/elretia/actionitembadge/library/utils/BadgeStyle;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Wraps the returned Java object with TransferLocalRef in either branch.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle> (JNIEnv.CallObjectMethod  (Handle, id_setLayout_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLayout", "(I)Lcom/elretia/actionitembadge/library/utils/BadgeStyle;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for setStyle. Its callback receives the Style argument as a raw IntPtr
		/// reference.
		/// </summary>
		static Delegate cb_setStyle_Lcom_elretia_actionitembadge_library_utils_BadgeStyle_Style_;
#pragma warning disable 0169
		static Delegate GetSetStyle_Lcom_elretia_actionitembadge_library_utils_BadgeStyle_Style_Handler ()
		{
			if (cb_setStyle_Lcom_elretia_actionitembadge_library_utils_BadgeStyle_Style_ == null)
				cb_setStyle_Lcom_elretia_actionitembadge_library_utils_BadgeStyle_Style_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetStyle_Lcom_elretia_actionitembadge_library_utils_BadgeStyle_Style_);
			return cb_setStyle_Lcom_elretia_actionitembadge_library_utils_BadgeStyle_Style_;
		}

		/// <summary>
		/// Resolves both the Java this and the Style argument to managed wrappers before calling
		/// SetStyle.
		/// </summary>
		static IntPtr n_SetStyle_Lcom_elretia_actionitembadge_library_utils_BadgeStyle_Style_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle __this = global::Java.Lang.Object.GetObject<global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped with DoNotTransfer because its reference belongs to the JNI
			// call frame, so this wrapper must not release it.
			global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle.Style p0 = global::Java.Lang.Object.GetObject<global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle.Style> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetStyle (p0));
		}
#pragma warning restore 0169

		static IntPtr id_setStyle_Lcom_elretia_actionitembadge_library_utils_BadgeStyle_Style_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elretia.actionitembadge.library.utils']/class[@name='BadgeStyle']/method[@name='setStyle' and count(parameter)=1 and parameter[1][@type='com.elretia.actionitembadge.library.utils.BadgeStyle.Style']]"
		[Register ("setStyle", "(Lcom/elretia/actionitembadge/library/utils/BadgeStyle$Style;)Lcom/elretia/actionitembadge/library/utils/BadgeStyle;", "GetSetStyle_Lcom_elretia_actionitembadge_library_utils_BadgeStyle_Style_Handler")]
		public virtual unsafe global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle SetStyle (global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle.Style p0)
		{
			// The descriptor's parameter and return types must match the Java method exactly for
			// GetMethodID to succeed.
			if (id_setStyle_Lcom_elretia_actionitembadge_library_utils_BadgeStyle_Style_ == IntPtr.Zero)
				id_setStyle_Lcom_elretia_actionitembadge_library_utils_BadgeStyle_Style_ = JNIEnv.GetMethodID (class_ref, "setStyle", "(Lcom/elretia/actionitembadge/library/utils/BadgeStyle$Style;)Lcom/elretia/actionitembadge/library/utils/BadgeStyle;");
			JValue* __args = stackalloc JValue [1];
			// new JValue(p0) passes the Java handle of the Style wrapper as the single argument.
			__args [0] = new JValue (p0);
			// Exact BadgeStyle instances call virtually, and subclasses call non-virtually on the
			// Java class, as in the other setters.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle> (JNIEnv.CallObjectMethod  (Handle, id_setStyle_Lcom_elretia_actionitembadge_library_utils_BadgeStyle_Style_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStyle", "(Lcom/elretia/actionitembadge/library/utils/BadgeStyle$Style;)Lcom/elretia/actionitembadge/library/utils/BadgeStyle;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for setTextColor, the last setter; it is built the same way as the
		/// others.
		/// </summary>
		static Delegate cb_setTextColor_I;
#pragma warning disable 0169
		static Delegate GetSetTextColor_IHandler ()
		{
			if (cb_setTextColor_I == null)
				cb_setTextColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetTextColor_I);
			return cb_setTextColor_I;
		}

		/// <summary>
		/// Called from Java for a managed subclass: it hands p0 to SetTextColor and returns the
		/// resulting BadgeStyle as a local reference.
		/// </summary>
		static IntPtr n_SetTextColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle __this = global::Java.Lang.Object.GetObject<global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetTextColor (p0));
		}
#pragma warning restore 0169

		static IntPtr id_setTextColor_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elretia.actionitembadge.library.utils']/class[@name='BadgeStyle']/method[@name='setTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTextColor", "(I)Lcom/elretia/actionitembadge/library/utils/BadgeStyle;", "GetSetTextColor_IHandler")]
		public virtual unsafe global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle SetTextColor (int p0)
		{
			// The setTextColor method ID is cached after the first call.
			if (id_setTextColor_I == IntPtr.Zero)
				id_setTextColor_I = JNIEnv.GetMethodID (class_ref, "setTextColor", "(I)Lcom/elretia/actionitembadge/library/utils/BadgeStyle;");
			// The colour value is placed in one stack-allocated JValue.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The same virtual or non-virtual choice as every other virtual member, with GetObject
			// taking over the returned reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle> (JNIEnv.CallObjectMethod  (Handle, id_setTextColor_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Elretia.Actionitembadge.Library.Utils.BadgeStyle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTextColor", "(I)Lcom/elretia/actionitembadge/library/utils/BadgeStyle;"), __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
