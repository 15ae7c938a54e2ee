namespace jp.sysavo.java.beans.beancontext
{
	/// <summary>
	/// Java's event for a service that has been withdrawn.
	/// </summary>
	public class BeanContextServiceRevokedEvent
	{
	}
}
