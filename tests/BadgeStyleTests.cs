/*
 * Checks the C# binding of a Java badge style class. Constructors and chained setters must keep
 * the values they are given, and the nested Style values must behave like Java enum constants. An
 * unknown style name must surface as a Java exception, and a managed subclass override must run
 * even when the getter is called directly through JNI.
 */
using System;
using Android.Runtime;
using Com.Elretia.Actionitembadge.Library.Utils;
using Xunit;

public class BadgeStyleTests
{
	/// <summary>
	/// JNIEnv.FindClass fills this through ref on first lookup, so later lookups reuse the class
	/// reference.
	/// </summary>
	static IntPtr badge_style_class;

	class OpaqueBadgeStyle : BadgeStyle
	{
		public OpaqueBadgeStyle (BadgeStyle.Style style, int layout, int color, int colorPressed, int textColor) : base (style, layout, color, colorPressed, textColor)
		{
		}

		/// <summary>
		/// Forces the alpha byte on, so 0x123456 reads back as 0xFF123456; unchecked is needed
		/// because 0xFF000000 exceeds int range.
		/// </summary>
		public override int Color {
			get { return base.Color | unchecked ((int) 0xFF000000); }
		}
	}

	/// <summary>
	/// Comparing all five numbers as one array makes a failure show every value at once.
	/// </summary>
	static void AssertValues (BadgeStyle badge, BadgeStyle.Style style, int layout, int color, int colorPressed, int textColor, int corner)
	{
		Assert.Equal (style, badge.GetStyle ());
		Assert.Equal (new [] { layout, color, colorPressed, textColor, corner },
				new [] { badge.Layout, badge.Color, badge.ColorPressed, badge.TextColor, badge.Corner });
	}

	[Fact]
	public void EachConstructorKeepsTheValuesGiven ()
	{
		// Shorter constructors are expected to leave the missing text color and corner at 0.
		AssertValues (new BadgeStyle (BadgeStyle.Style.Large, 1, 2, 3), BadgeStyle.Style.Large, 1, 2, 3, 0, 0);
		AssertValues (new BadgeStyle (BadgeStyle.Style.Default, 4, 5, 6, 7), BadgeStyle.Style.Default, 4, 5, 6, 7, 0);
		AssertValues (new BadgeStyle (BadgeStyle.Style.Large, 8, 9, 10, 11, 12), BadgeStyle.Style.Large, 8, 9, 10, 11, 12);
	}

	[Fact]
	public void SettersChangeTheStyleAndChain ()
	{
		var badge = new BadgeStyle (BadgeStyle.Style.Default, 1, 2, 3, 4, 5);
		// Each setter returns the same instance, so the whole chain updates badge itself.
		var chained = badge.SetStyle (BadgeStyle.Style.Large).SetLayout (10).SetColor (20).SetColorPressed (30).SetTextColor (40).SetCorner (50);
		Assert.Same (badge, chained);
		AssertValues (badge, BadgeStyle.Style.Large, 10, 20, 30, 40, 50);
	}

	[Fact]
	public void StylesAreComparedByValue ()
	{
		Assert.Equal (1, BadgeStyle.Style.Default.GetStyle ());
		Assert.Equal (2, BadgeStyle.Style.Large.GetStyle ());
		Assert.Equal (new [] { BadgeStyle.Style.Default, BadgeStyle.Style.Large }, BadgeStyle.Style.Values ());
		Assert.Equal (BadgeStyle.Style.Large, BadgeStyle.Style.ValueOf ("LARGE"));
		Assert.Equal (BadgeStyle.Style.Large.GetHashCode (), BadgeStyle.Style.ValueOf ("LARGE").GetHashCode ());
		Assert.NotEqual (BadgeStyle.Style.Default, BadgeStyle.Style.Large);
	}

	[Fact]
	public void AnUnknownStyleNameThrowsTheJavaError ()
	{
		var error = Assert.Throws<Java.Lang.Throwable> (() => BadgeStyle.Style.ValueOf ("HUGE"));
		Assert.Contains ("IllegalArgumentException", error.Message);
		Assert.Contains ("HUGE", error.Message);
	}

	[Fact]
	public void JavaCallsReachTheOverridesOfASubclass ()
	{
		var badge = new OpaqueBadgeStyle (BadgeStyle.Style.Large, 1, 0x123456, 3, 4);
		// Invoking getColor by method ID dispatches to the managed override, which is why the
		// alpha byte appears.
		var getColor = JNIEnv.GetMethodID (JNIEnv.FindClass ("com/elretia/actionitembadge/library/utils/BadgeStyle", ref badge_style_class), "getColor", "()I");
		Assert.Equal (unchecked ((int) 0xFF123456), JNIEnv.CallIntMethod (badge.Handle, getColor));
		// SetColor stores the raw value, and the override still adds alpha on every read.
		Assert.Same (badge, badge.SetColor (0x654321));
		Assert.Equal (unchecked ((int) 0xFF654321), badge.Color);
		AssertValues (badge, BadgeStyle.Style.Large, 1, unchecked ((int) 0xFF654321), 3, 4, 0);
	}
}
