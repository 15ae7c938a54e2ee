namespace jp.sysavo.java.beans.beancontext
{
	/// <summary>
	/// Java's source of a service that a bean context hands on to its children.
	/// </summary>
	public interface BeanContextServiceProvider
	{
	}
}
