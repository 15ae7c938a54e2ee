namespace jp.sysavo.java.beans.beancontext
{
	/// <summary>
	/// Java's container of beans, itself a child that can be nested.
	/// </summary>
	public interface BeanContext : BeanContextChild
	{
	}
}
