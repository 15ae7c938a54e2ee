using System;
using vmw.common;

namespace jp.sysavo.java.beans.beancontext
{
	/// <summary>
	/// Base of the bean context supports. As a plain child support it holds no resources and
	/// heeds no service events, so its hooks do nothing; subclasses override them.
	/// </summary>
	[Implements("jp.sysavo.java.beans.beancontext.BeanContextChild,jp.sysavo.java.beans.beancontext.BeanContextServicesListener")]
	public class BeanContextChildSupport : BeanContextChild, BeanContextServicesListener
	{
		[NonSerialized()]
		[Modifiers(Modifiers.Protected | Modifiers.Transient)]
		public global::jp.sysavo.java.util.Locale locale;

		[Modifiers(Modifiers.Protected)]
		public virtual void initializeBeanContextResources()
		{
		}

		[Modifiers(Modifiers.Protected)]
		public virtual void releaseBeanContextResources()
		{
		}

		public virtual void serviceAvailable(BeanContextServiceAvailableEvent bcsae)
		{
		}

		public virtual void serviceRevoked(BeanContextServiceRevokedEvent bcsre)
		{
		}
	}
}
