// Makes badge styles through the binding and prints what the Java objects give back.
using System;
using System.Linq;
using Android.Runtime;
using Com.Elretia.Actionitembadge.Library.Utils;

// A C# subclass whose colour is always opaque.
class OpaqueBadgeStyle : BadgeStyle
{
	public OpaqueBadgeStyle (BadgeStyle.Style style, int layout, int color, int colorPressed) : base (style, layout, color, colorPressed)
	{
	}

	public override int Color {
		// Setting the top byte through an OR keeps the low 24 bits from the Java side, so 0x123456
		// reads back as 0xFF123456.
		get { return base.Color | unchecked ((int) 0xFF000000); }
	}
}

static class Program
{
	/// <summary>
	/// Starts as zero, and JNIEnv.FindClass then stores a global class reference in it on the first
	/// lookup, so later lookups skip the JVM.
	/// </summary>
	static IntPtr badge_style_class;

	static void Print (string label, BadgeStyle badge)
	{
		// X8 prints each colour as eight hex digits, so a negative int such as
		// unchecked((int)0xFFCC0000) shows as FFCC0000 rather than with a minus sign.
		Console.WriteLine ($"{label}: style {badge.GetStyle ().GetStyle ()}, layout {badge.Layout}, color {badge.Color:X8}, " +
				$"pressed {badge.ColorPressed:X8}, text {badge.TextColor:X8}, corner {badge.Corner}");
	}

	static void Main ()
	{
		// The badge kinds.
		Console.WriteLine ($"Style.Default: {BadgeStyle.Style.Default.GetStyle ()}");
		Console.WriteLine ($"Style.Large: {BadgeStyle.Style.Large.GetStyle ()}");
		Console.WriteLine ($"Style.Values (): {string.Join (", ", BadgeStyle.Style.Values ().Select (s => s.GetStyle ()))}");
		Console.WriteLine ($"Style.ValueOf (\"LARGE\") equals Style.Large: {BadgeStyle.Style.ValueOf ("LARGE").Equals (BadgeStyle.Style.Large)}");
		try {
			// An unknown name is expected to fail on the Java side and reach here as
			// Java.Lang.Throwable, whose message is the Java exception's toString().
			BadgeStyle.Style.ValueOf ("HUGE");
		} catch (Java.Lang.Throwable e) {
			Console.WriteLine ($"Style.ValueOf (\"HUGE\") throws: {e.Message}");
		}

		// The three constructors.
		Print ("4 arguments", new BadgeStyle (BadgeStyle.Style.Default, 17, unchecked ((int) 0xFFCC0000), unchecked ((int) 0xFF990000)));
		Print ("5 arguments", new BadgeStyle (BadgeStyle.Style.Large, 18, unchecked ((int) 0xFF00CC00), unchecked ((int) 0xFF009900), unchecked ((int) 0xFFFFFFFF)));
		var badge = new BadgeStyle (BadgeStyle.Style.Default, 19, unchecked ((int) 0xFF0000CC), unchecked ((int) 0xFF000099), unchecked ((int) 0xFF000000), 8);
		Print ("6 arguments", badge);

		// Restyle in a chain.
		var chained = badge.SetStyle (BadgeStyle.Style.Large).SetLayout (20).SetColor (0x33AA33).SetColorPressed (0x227722).SetTextColor (0x111111).SetCorner (12);
		// Prints badge rather than chained, so the output shows the setters' effect on the
		// original object.
		Print ("restyled", badge);
		Console.WriteLine ($"the chain hands back the same style: {ReferenceEquals (chained, badge)}");

		// Java's own call of getColor on the subclass reaches its override.
		var opaque = new OpaqueBadgeStyle (BadgeStyle.Style.Default, 21, 0x123456, 0x654321);
		var getColor = JNIEnv.GetMethodID (JNIEnv.FindClass ("com/elretia/actionitembadge/library/utils/BadgeStyle", ref badge_style_class), "getColor", "()I");
		// CallIntMethod makes a virtual JNI call, so dispatch follows the Java object's runtime
		// class, not the class the method ID came from.
		Console.WriteLine ($"Java calls getColor () on the subclass: {JNIEnv.CallIntMethod (opaque.Handle, getColor):X8}");
		var restyled = opaque.SetColor (0x336699).SetCorner (4);
		// The value 0x336699 has a zero top byte, so any FF in front of it in this output comes
		// from the override's OR.
		Console.WriteLine ($"its chained setters hand back a {restyled.GetType ().Name}; Java's getColor () now: {JNIEnv.CallIntMethod (opaque.Handle, getColor):X8}");
	}
}
