namespace jp.sysavo.java.beans.beancontext
{
	/// <summary>
	/// Java's listener for services that become available or are withdrawn.
	/// </summary>
	public interface BeanContextServicesListener : BeanContextServiceRevokedListener
	{
	}
}
