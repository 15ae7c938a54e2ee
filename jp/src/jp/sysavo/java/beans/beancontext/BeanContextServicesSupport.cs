/*
 * Defines a bean context that adds the BeanContextServices interface to BeanContextSupport,
 * overrides several of its hooks and declares three nested helper types. Every constructor and
 * method of the outer class raises java.lang.Error, as do the four service methods of
 * BCSSProxyServiceProvider. The nested types hold what state there is. BCSSChild and
 * BCSSProxyServiceProvider each keep a reference to the owning context, and BCSSServiceProvider
 * holds a BeanContextServiceProvider behind a getter.
 */
using System;
using System.Runtime.CompilerServices;
using vmw.common;

namespace jp.sysavo.java.beans.beancontext
{
	[Implements("jp.sysavo.java.beans.beancontext.BeanContextServices")]
 
	public class BeanContextServicesSupport : BeanContextSupport,BeanContextServices
	{
		private const long serialVersionUID = -8494482757288719206L;
		/// <summary>
		/// [NonSerialized] keeps .NET serialization from writing this field. C# makes it public,
		/// while the Modifiers attribute records it as protected and transient.
		/// </summary>
		[NonSerialized()]
		[Modifiers(Modifiers.Protected | Modifiers.Transient)]
		public BCSSProxyServiceProvider proxy;
		/// <summary>
		/// The same pairing applies to this int: .NET serialization skips it, C# makes it public,
		/// and the attribute records it as protected and transient.
		/// </summary>
		[NonSerialized()]
		[Modifiers(Modifiers.Protected | Modifiers.Transient)]
		public int serializable;
		/// <summary>
		/// The shorter constructors forward to the four-argument one, filling null for a missing
		/// peer or locale and true for a missing flag; for example, the one-argument form passes
		/// (peer, null, true, true).
		/// </summary>
		public BeanContextServicesSupport() : this(null, null, true, true)
		{
		}
		public BeanContextServicesSupport(BeanContextServices peer) : this(peer, null, true, true)
		{
		}
		public BeanContextServicesSupport(BeanContextServices peer, global::jp.sysavo.java.util.Locale lcle) : this(peer, lcle, true, true)
		{
		}
		public BeanContextServicesSupport(BeanContextServices peer, global::jp.sysavo.java.util.Locale lcle, bool dtime) : this(peer, lcle, dtime, true)
		{
		}
		/// <summary>
		/// No base call is written, so BeanContextSupport() runs first and chains to its own
		/// four-argument constructor with (null, null, true, true). That constructor's virtual
		/// initialize() call dispatches to the override in this class, which raises Error, so this
		/// body is never reached.
		/// </summary>
		public BeanContextServicesSupport(BeanContextServices peer, global::jp.sysavo.java.util.Locale lcle, bool dtime, bool visible)
		{
			throw new global::java.lang.Error("Not implemented");
		}

		public virtual void  addBeanContextServicesListener(BeanContextServicesListener bcsl)
		{
			throw new global::java.lang.Error("Not implemented");
		}
		public virtual bool  addService(global::java.lang.Class serviceClass, BeanContextServiceProvider bcsp)
		{
			throw new global::java.lang.Error("Not implemented");
		}
		/// <summary>
		/// The Modifiers attribute records this three-argument overload as protected, though C#
		/// declares it public like the two-argument form above.
		/// </summary>
		[Modifiers(Modifiers.Protected)]
		public virtual bool  addService(global::java.lang.Class serviceClass, BeanContextServiceProvider bcsp, bool fireEvent)
		{
			throw new global::java.lang.Error("Not implemented");
		} // addService(Class, BeanContextServiceProvider, boolean)

		/// <summary>
		/// This overrides the base hook, so a call made through a BeanContextSupport reference to
		/// this object lands here. The Throws attribute lists ClassNotFoundException and
		/// IOException, yet the body raises java.lang.Error.
		/// </summary>
		[Modifiers(Modifiers.Protected)]
		[Throws("java.lang.ClassNotFoundException,java.io.IOException")]
		public override void  bcsPreDeserializationHook(global::java.io.ObjectInputStream ois)
		{
			throw new global::java.lang.Error("Not implemented");
		} // bcsPreDeserialization(ObjectInputStream)
		
		[Modifiers(Modifiers.Protected)]
		[Throws("java.io.IOException")]
		public override void  bcsPreSerializationHook(global::java.io.ObjectOutputStream oos)
		{
			throw new global::java.lang.Error("Not implemented");
		} // bcsPreSerializationHook(ObjectOutputStream)
		
		[Modifiers(Modifiers.Protected)]
		public override void  childJustRemovedHook(object child, BeanContextSupport.BCSChild bcsc)
		{
			throw new global::java.lang.Error("Not implemented");
		} // childJustRemovedHook(Object, BCSChild)
		
		/// <summary>
		/// Overrides the base factory; the declared result stays the base BCSChild type, which the
		/// nested BCSSChild extends.
		/// </summary>
		[Modifiers(Modifiers.Protected)]
		public override BeanContextSupport.BCSChild createBCSChild(object targetChild, object peer)
		{
			throw new global::java.lang.Error("Not implemented");
		} // createBCSChild(Object, Object)
		
		/// <summary>
		/// Returns the static nested BCSSServiceProvider, the wrapper whose getter hands back its
		/// stored provider.
		/// </summary>
		[Modifiers(Modifiers.Protected)]
		public virtual BCSSServiceProvider createBCSSServiceProvider(global::java.lang.Class sc, BeanContextServiceProvider bcsp)
		{
			throw new global::java.lang.Error("Not implemented");
		} // createBCSSServiceProvider(Class, BeanContextServiceProvider)
		
		/// <summary>
		/// Final in the Modifiers attribute and non-virtual in C#, so subclasses cannot override
		/// this or the other fire methods.
		/// </summary>
		[Modifiers(Modifiers.Final | Modifiers.Protected)]
		public void  fireServiceAdded(BeanContextServiceAvailableEvent bcssae)
		{
			throw new global::java.lang.Error("Not implemented");
		} // fireServiceAdded(BeanContextServiceAvailableEvent)
		
		[Modifiers(Modifiers.Final | Modifiers.Protected)]
		public void  fireServiceAdded(global::java.lang.Class serviceClass)
		{
			throw new global::java.lang.Error("Not implemented");
		} // fireServiceAdded(Class)
		
		[Modifiers(Modifiers.Final | Modifiers.Protected)]
		public void  fireServiceRevoked(BeanContextServiceRevokedEvent bcsre)
		{
			throw new global::java.lang.Error("Not implemented");
		} // fireServiceRevoked(BeanContextServiceRevokedEvent)
		
		[Modifiers(Modifiers.Final | Modifiers.Protected)]
		public void  fireServiceRevoked(global::java.lang.Class serviceClass, bool revokeNow)
		{
			throw new global::java.lang.Error("Not implemented");
		} // fireServiceRevoked(Class, boolean)
		
		public virtual BeanContextServices getBeanContextServicesPeer()
		{
			throw new global::java.lang.Error("Not implemented");
		}
		/// <summary>
		/// Static, so it needs no context instance, and it takes the child as a plain object.
		/// </summary>
		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Protected)]
		public static BeanContextServicesListener getChildBeanContextServicesListener(object child)
		{
			throw new global::java.lang.Error("Not implemented");
		}
		public virtual global::jp.sysavo.java.util.Iterator getCurrentServiceClasses()
		{
			throw new global::java.lang.Error("Not implemented");
		}
		public virtual global::jp.sysavo.java.util.Iterator getCurrentServiceSelectors(global::java.lang.Class serviceClass)
		{
			throw new global::java.lang.Error("Not implemented");
		}
		/// <summary>
		/// The Throws attribute lists TooManyListenersException, while the body raises
		/// java.lang.Error for every argument.
		/// </summary>
		[Throws("jp.sysavo.java.util.TooManyListenersException")]
		public virtual object getService(BeanContextChild child, object requestor, global::java.lang.Class serviceClass, object serviceSelector, BeanContextServiceRevokedListener bcsrl)
		{
			throw new global::java.lang.Error("Not implemented");
		} // getService(BeanContextChild, Object, Class, Object, BeanContextServiceRevokedListener)
		
		public virtual bool hasService(global::java.lang.Class serviceClass)
		{
			throw new global::java.lang.Error("Not implemented");
		}
		/// <summary>
		/// When a BeanContextServicesSupport is built, the base constructor's initialize() call
		/// reaches this override. Construction through any constructor of this class therefore
		/// stops here with an Error if it gets this far.
		/// </summary>
		public override void  initialize()
		{
			throw new global::java.lang.Error("Not implemented");
		}
		
		[Modifiers(Modifiers.Protected)]
		public override void  initializeBeanContextResources()
		{
			throw new global::java.lang.Error("Not implemented");
		} // initializeBeanContextResources()
		[Modifiers(Modifiers.Protected)]
		public override void  releaseBeanContextResources()
		{
			throw new global::java.lang.Error("Not implemented");
		} // releaseBeanContextResources()
		public virtual void  releaseService(BeanContextChild child, object requestor, object service)
		{
			throw new global::java.lang.Error("Not implemented");
		} // releaseService(BeanContextChild, Object, Object)
		
		public virtual void  removeBeanContextServicesListener(BeanContextServicesListener bcsl)
		{
			throw new global::java.lang.Error("Not implemented");
		} // removeBeanContextServicesListener(BeanContextServicesListener)
		
		public virtual void  revokeService(global::java.lang.Class serviceClass, BeanContextServiceProvider bcsp, bool revokeCurrentServicesNow)
		{
			throw new global::java.lang.Error("Not implemented");
		} // revokeService(Class, BeanContextServiceProvider, boolean)
		
		public override void  serviceAvailable(BeanContextServiceAvailableEvent bcssae)
		{
			throw new global::java.lang.Error("Not implemented");
		}
		
		public override void  serviceRevoked(BeanContextServiceRevokedEvent bcssre)
		{
			throw new global::java.lang.Error("Not implemented");
		}

		[Modifiers(Modifiers.Protected | Modifiers.Super)]
		[InnerAttribute()]
		public class BCSSChild : BeanContextSupport.BCSChild
		{
			/// <summary>
			/// This is a separate field from the base BCSChild's private outer, which the base
			/// constructor sets to the same instance.
			/// </summary>
			private BeanContextServicesSupport outer;
			private const long serialVersionUID = -6848044915271367103L;
			[Modifiers(Modifiers.Protected)]
			public BCSSChild(BeanContextServicesSupport outerInstance) : base(outerInstance)
			{
				outer = outerInstance;
				// The discarded GetType() call throws NullReferenceException for a null owner. The
				// base constructor has already made the same call, so a null owner fails there
				// first.
				outerInstance.GetType();
			}
		} // BCSSChild

		/// <summary>
		/// Serves as both a service provider and a revocation listener, bound to one owning context
		/// through outer. Only its constructor does work; its four service methods raise Error.
		/// </summary>
		[Modifiers(Modifiers.Protected | Modifiers.Super)]
		[Implements("jp.sysavo.java.beans.beancontext.BeanContextServiceProvider,jp.sysavo.java.beans.beancontext.BeanContextServiceRevokedListener")]
		[InnerAttribute()]
		public class BCSSProxyServiceProvider : BeanContextServiceProvider,BeanContextServiceRevokedListener
		{
			private BeanContextServicesSupport outer;
			private const long serialVersionUID = 7078212910685744490L;
			public virtual global::jp.sysavo.java.util.Iterator getCurrentServiceSelectors(BeanContextServices bcs, global::java.lang.Class serviceClass)
			{
				throw new global::java.lang.Error("Not implemented");
			} // getCurrentServiceSelectors(BeanContextServices, Class)
			public virtual object getService(BeanContextServices bcs, object requestor, global::java.lang.Class serviceClass, object serviceSelector)
			{
				throw new global::java.lang.Error("Not implemented");
			} // getService(BeanContextServices, Object, Class, Object)
			public virtual void  releaseService(BeanContextServices bcs, object requestor, object service)
			{
				throw new global::java.lang.Error("Not implemented");
			} // releaseService(BeanContextServices, Object, Object)
			public virtual void  serviceRevoked(BeanContextServiceRevokedEvent bcsre)
			{
				throw new global::java.lang.Error("Not implemented");
			}
			[Modifiers(Modifiers.Protected)]
			public BCSSProxyServiceProvider(BeanContextServicesSupport outerInstance)
			{
				outer = outerInstance;
				// No base constructor makes the check here, so this discarded GetType() call is
				// what throws NullReferenceException for a null outerInstance.
				outerInstance.GetType();
			}

		} // BCSSProxyServiceProvider

		/// <summary>
		/// Static nested, so unlike the other two nested types it keeps no reference to an owning
		/// context.
		/// </summary>
		[Modifiers(Modifiers.Static | Modifiers.Protected | Modifiers.Super)]
		[Implements("java.io.Serializable")]
		public class BCSSServiceProvider : global::java.io.Serializable
		{
			private const long serialVersionUID = 861278251667444782L;
			[Modifiers(Modifiers.Protected)]
			public BeanContextServiceProvider serviceProvider;
			[Modifiers(Modifiers.Protected)]
			public virtual BeanContextServiceProvider getServiceProvider()
			{
				// Returns the field as stored. The constructor leaves it unset, so the result is
				// null until code assigns serviceProvider.
				return serviceProvider;
			}
			[Modifiers(Modifiers.Protected)]
			public BCSSServiceProvider()
			{
			}
		} // BCSSServiceProvider
	} // BeanContextServicesSupport
} // jp.sysavo.java.beans.beancontext.BeanContextServicesSupport
