namespace jp.sysavo.java.beans.beancontext
{
	/// <summary>
	/// Java's bean that can be nested in a bean context.
	/// </summary>
	public interface BeanContextChild
	{
	}
}
