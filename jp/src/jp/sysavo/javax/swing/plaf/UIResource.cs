namespace jp.sysavo.javax.swing.plaf
{
	/// <summary>
	/// Java's marker for values that a look and feel installed, which it may replace.
	/// </summary>
	public interface UIResource
	{
	}
}
