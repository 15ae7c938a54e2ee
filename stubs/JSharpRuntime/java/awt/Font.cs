// Stand-in for the J# runtime's java.awt.Font: a font name, style bits and point size.
namespace java.awt
{
	public class Font
	{
		public const int BOLD = 1;
		public const int ITALIC = 2;

		private readonly string name;
		private readonly int style;
		private readonly int size;

		public Font(string name, int style, int size)
		{
			this.name = name;
			this.style = style;
			this.size = size;
		}

		public string getName()
		{
			return name;
		}

		public int getStyle()
		{
			return style;
		}

		public int getSize()
		{
			return size;
		}
	}
}
