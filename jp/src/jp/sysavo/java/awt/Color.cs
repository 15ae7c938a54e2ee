namespace jp.sysavo.java.awt
{
	/// <summary>
	/// An opaque sRGB colour, kept as one packed 0xAARRGGBB value with alpha 255.
	/// </summary>
	public class Color
	{
		private readonly int value;

		/// <summary>
		/// Each part from 0 to 255; any other value throws IllegalArgumentException, as in Java.
		/// </summary>
		public Color(int r, int g, int b)
		{
			if (((r | g | b) & ~0xFF) != 0)
			{
				throw new global::java.lang.IllegalArgumentException("Color parameter outside of expected range");
			}
			value = unchecked((int) 0xFF000000) | (r << 16) | (g << 8) | b;
		}

		/// <summary>
		/// Red in bits 16-23, green in 8-15, blue in 0-7; the top byte is ignored.
		/// </summary>
		public Color(int rgb)
		{
			value = unchecked((int) 0xFF000000) | (rgb & 0xFFFFFF);
		}

		/// <summary>
		/// Each part from 0.0 to 1.0, scaled to 0-255 and rounded.
		/// </summary>
		public Color(float r, float g, float b) : this((int) (r * 255 + 0.5f), (int) (g * 255 + 0.5f), (int) (b * 255 + 0.5f))
		{
		}

		public virtual int getRGB()
		{
			return value;
		}

		public virtual int getRed()
		{
			return (value >> 16) & 0xFF;
		}

		public virtual int getGreen()
		{
			return (value >> 8) & 0xFF;
		}

		public virtual int getBlue()
		{
			return value & 0xFF;
		}
	}
}
