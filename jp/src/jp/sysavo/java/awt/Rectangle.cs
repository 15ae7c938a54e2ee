namespace jp.sysavo.java.awt
{
	/// <summary>
	/// An area given by its top-left corner and its size in integer coordinates.
	/// </summary>
	public class Rectangle
	{
		public int x;
		public int y;
		public int width;
		public int height;
	}
}
