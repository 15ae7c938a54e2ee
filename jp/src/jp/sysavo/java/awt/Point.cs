namespace jp.sysavo.java.awt
{
	/// <summary>
	/// A location in integer coordinates.
	/// </summary>
	public class Point
	{
		public int x;
		public int y;
	}
}
