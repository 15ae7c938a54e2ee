namespace jp.sysavo.java.awt
{
	/// <summary>
	/// A geometric outline, as a text layout peer gives for its glyphs.
	/// </summary>
	public interface Shape
	{
	}
}
