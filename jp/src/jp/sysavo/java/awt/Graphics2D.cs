namespace jp.sysavo.java.awt
{
	/// <summary>
	/// The surface that a text layout peer draws on.
	/// </summary>
	public abstract class Graphics2D
	{
	}
}
