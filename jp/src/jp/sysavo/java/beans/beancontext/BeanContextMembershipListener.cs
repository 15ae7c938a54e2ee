namespace jp.sysavo.java.beans.beancontext
{
	/// <summary>
	/// Java's listener for children added to or removed from a bean context.
	/// </summary>
	public interface BeanContextMembershipListener
	{
	}
}
