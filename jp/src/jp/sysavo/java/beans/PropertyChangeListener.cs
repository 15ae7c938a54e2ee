namespace jp.sysavo.java.beans
{
	/// <summary>
	/// Java's listener for bound property changes.
	/// </summary>
	public interface PropertyChangeListener
	{
	}
}
