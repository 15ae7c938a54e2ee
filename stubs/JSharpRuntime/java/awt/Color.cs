// Stand-in for the J# runtime's java.awt.Color: an opaque sRGB colour packed as 0xAARRGGBB.
namespace java.awt
{
	public class Color
	{
		private readonly int value;

		public Color(int r, int g, int b)
		{
			value = unchecked((int)0xff000000) | (r & 0xff) << 16 | (g & 0xff) << 8 | (b & 0xff);
		}

		public int getRed()
		{
			return value >> 16 & 0xff;
		}

		public int getGreen()
		{
			return value >> 8 & 0xff;
		}

		public int getBlue()
		{
			return value & 0xff;
		}
	}
}
