namespace jp.sysavo.java.beans.beancontext
{
	/// <summary>
	/// Java's event for children added to or removed from a bean context.
	/// </summary>
	public class BeanContextMembershipEvent
	{
	}
}
