namespace jp.sysavo.java.awt.font
{
	/// <summary>
	/// A caret position in laid-out text, as text layout peers pass it.
	/// </summary>
	public sealed class TextHitInfo
	{
	}
}
