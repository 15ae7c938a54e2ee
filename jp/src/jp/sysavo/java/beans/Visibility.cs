namespace jp.sysavo.java.beans
{
	/// <summary>
	/// Java's contract of a bean that may or may not use a GUI.
	/// </summary>
	public interface Visibility
	{
	}
}
