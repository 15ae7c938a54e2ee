namespace jp.sysavo.java.beans.beancontext
{
	/// <summary>
	/// Java's event for a service that has become available.
	/// </summary>
	public class BeanContextServiceAvailableEvent
	{
	}
}
