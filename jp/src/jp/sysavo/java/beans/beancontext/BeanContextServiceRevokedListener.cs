namespace jp.sysavo.java.beans.beancontext
{
	/// <summary>
	/// Java's listener for a service that is withdrawn.
	/// </summary>
	public interface BeanContextServiceRevokedListener
	{
	}
}
