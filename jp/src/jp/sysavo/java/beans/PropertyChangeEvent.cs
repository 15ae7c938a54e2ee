namespace jp.sysavo.java.beans
{
	/// <summary>
	/// Java's event for a changed bean property.
	/// </summary>
	public class PropertyChangeEvent
	{
	}
}
