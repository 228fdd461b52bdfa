package com.elretia.actionitembadge.library.utils;

/**
 * How a badge is drawn: its kind, layout, colours and corner. Each setter returns this style, so calls chain.
 */
public class BadgeStyle {
	public enum Style {
		DEFAULT (1),
		LARGE (2);

		private final int style;

		Style (int style)
		{
			this.style = style;
		}

		public int getStyle ()
		{
			return style;
		}
	}

	private Style style;
	private int layout;
	private int color;
	private int colorPressed;
	private int textColor;
	private int corner;

	public BadgeStyle (Style style, int layout, int color, int colorPressed)
	{
		this.style = style;
		this.layout = layout;
		this.color = color;
		this.colorPressed = colorPressed;
	}

	public BadgeStyle (Style style, int layout, int color, int colorPressed, int textColor)
	{
		this (style, layout, color, colorPressed);
		this.textColor = textColor;
	}

	public BadgeStyle (Style style, int layout, int color, int colorPressed, int textColor, int corner)
	{
		this (style, layout, color, colorPressed, textColor);
		this.corner = corner;
	}

	public Style getStyle ()
	{
		return style;
	}

	public int getLayout ()
	{
		return layout;
	}

	public int getColor ()
	{
		return color;
	}

	public int getColorPressed ()
	{
		return colorPressed;
	}

	public int getTextColor ()
	{
		return textColor;
	}

	public int getCorner ()
	{
		return corner;
	}

	public BadgeStyle setStyle (Style style)
	{
		this.style = style;
		return this;
	}

	public BadgeStyle setLayout (int layout)
	{
		this.layout = layout;
		return this;
	}

	public BadgeStyle setColor (int color)
	{
		this.color = color;
		return this;
	}

	public BadgeStyle setColorPressed (int colorPressed)
	{
		this.colorPressed = colorPressed;
		return this;
	}

	public BadgeStyle setTextColor (int textColor)
	{
		this.textColor = textColor;
		return this;
	}

	public BadgeStyle setCorner (int corner)
	{
		this.corner = corner;
		return this;
	}
}
