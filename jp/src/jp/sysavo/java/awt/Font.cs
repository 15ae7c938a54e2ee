namespace jp.sysavo.java.awt
{
	/// <summary>
	/// A font by name, style bits (as java.awt.Font's BOLD and ITALIC) and point size.
	/// </summary>
	public class Font
	{
		private readonly string name;
		private readonly int style;
		private readonly int size;

		public Font(string name, int style, int size)
		{
			this.name = name;
			this.style = style;
			this.size = size;
		}

		public virtual string getName()
		{
			return name;
		}

		public virtual int getStyle()
		{
			return style;
		}

		public virtual int getSize()
		{
			return size;
		}
	}
}
