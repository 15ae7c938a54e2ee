namespace jp.sysavo.java.beans.beancontext
{
	/// <summary>
	/// Java's bean context that also offers services to its children.
	/// </summary>
	public interface BeanContextServices : BeanContext
	{
	}
}
