/*
 * Defines a bean context that extends BeanContextChildSupport and also acts as a BeanContext, a
 * serializable object and a listener for property and vetoable changes. The shorter constructors
 * feed defaults into the four-argument one, which stores the locale and the design-time and
 * visibility flags and then calls the virtual initialize(). Every method of the outer class,
 * initialize() included, raises java.lang.Error, so construction ends with an Error either at that
 * call or at the throw right after it. Two nested types remain: BCSChild, which records its owning
 * context, and the static BCSIterator, whose remove() does nothing.
 */
using System;
using System.Runtime.CompilerServices;
using vmw.common;

namespace jp.sysavo.java.beans.beancontext
{
	[Implements("jp.sysavo.java.beans.beancontext.BeanContext,java.io.Serializable,jp.sysavo.java.beans.PropertyChangeListener,jp.sysavo.java.beans.VetoableChangeListener")]
 
	public class BeanContextSupport : BeanContextChildSupport, BeanContext, global::java.io.Serializable, PropertyChangeListener, VetoableChangeListener
	{
		private const long serialVersionUID = -4879613978649577204L;
		/// <summary>
		/// Set from the constructor's dtime argument and skipped by .NET serialization. It is a
		/// per-instance field, separate from the static Beans.designTime.
		/// </summary>
		[NonSerialized()]
		[Modifiers(Modifiers.Protected | Modifiers.Transient)]
		public bool designTime;
		/// <summary>
		/// Set from the constructor's visible argument and likewise skipped by .NET serialization.
		/// </summary>
		[NonSerialized()]
		[Modifiers(Modifiers.Protected | Modifiers.Transient)]
		public bool guiVisible;

		/// <summary>
		/// Private, so only this class can call it. The Throws attribute lists
		/// ClassNotFoundException and IOException, yet the body raises java.lang.Error, as
		/// writeObject below does.
		/// </summary>
		[Throws("java.lang.ClassNotFoundException,java.io.IOException"),Modifiers(Modifiers.Private)]
		private void readObject(global::java.io.ObjectInputStream s)
		{
			throw new global::java.lang.Error("Not implemented");
		} // readObject(ObjectInputStream)
		[Throws("java.lang.ClassNotFoundException,java.io.IOException"),Modifiers(Modifiers.Private)]
		private void writeObject(global::java.io.ObjectOutputStream s)
		{
			throw new global::java.lang.Error("Not implemented");
		} // writeObject(ObjectOutputStream)
		/// <summary>
		/// The shorter constructors forward to the four-argument one, with null for a missing peer
		/// or locale and true for a missing flag; for example, BeanContextSupport(peer, lcle)
		/// becomes (peer, lcle, true, true).
		/// </summary>
		public BeanContextSupport() : this(null, null, true, true)
		{
		}
		public BeanContextSupport(BeanContext peer) : this(peer, null, true, true)
		{
		}
		public BeanContextSupport(BeanContext peer, global::jp.sysavo.java.util.Locale lcle) : this(peer, lcle, true, true)
		{
		}
		public BeanContextSupport(BeanContext peer, global::jp.sysavo.java.util.Locale lcle, bool dtime) : this(peer, lcle, dtime, true)
		{
		}
		public BeanContextSupport(BeanContext peer, global::jp.sysavo.java.util.Locale lcle, bool dtime, bool visible)
		{
			// The fields are assigned before initialize() so that an override which reads them
			// already sees the caller's values.
			locale = lcle;
			designTime = dtime;
			guiVisible = visible;
			// initialize() is virtual, so on a subclass instance the subclass override runs here,
			// before that subclass's own constructor body. Both this class's version and
			// BeanContextServicesSupport's raise Error.
			initialize();
			throw new global::java.lang.Error("Not implemented");
		}
		/// <summary>
		/// Takes any object as the child. Like addAll, clear, contains and the other collection
		/// members below, it raises java.lang.Error for every argument, null included.
		/// </summary>
		public virtual bool add(object targetChild)
		{
			throw new global::java.lang.Error("Not implemented");
		}
		public virtual bool addAll(global::jp.sysavo.java.util.Collection c)
		{
			throw new global::java.lang.Error("Not implemented");
		}
		public virtual void addBeanContextMembershipListener(BeanContextMembershipListener bcml)
		{
			throw new global::java.lang.Error("Not implemented");
		} // addBeanContextMembershipListener(BeanContextMembershipListener)
		public virtual bool avoidingGui()
		{
			throw new global::java.lang.Error("Not implemented");
		} // avoidingGui()

		/// <summary>
		/// Returns the jp.sysavo Iterator interface, which the nested BCSIterator implements. The
		/// Modifiers attribute records protected, while C# declares it public.
		/// </summary>
		[Modifiers(Modifiers.Protected)]
		public virtual global::jp.sysavo.java.util.Iterator bcsChildren()
		{
			throw new global::java.lang.Error("Not implemented");
		} // bcsChildren()
		/// <summary>
		/// A virtual hook that BeanContextServicesSupport overrides, so on such an object that
		/// version runs instead; both versions raise Error.
		/// </summary>
		[Modifiers(Modifiers.Protected)]
		[Throws("java.lang.ClassNotFoundException,java.io.IOException")]
		public virtual void bcsPreDeserializationHook(global::java.io.ObjectInputStream ois)
		{
			throw new global::java.lang.Error("Not implemented");
		} // bcsPreDeserialization(ObjectInputStream)
		/// <summary>
		/// Overridden in BeanContextServicesSupport alongside the deserialization hook above.
		/// </summary>
		[Modifiers(Modifiers.Protected)]
		[Throws("java.io.IOException")]
		public virtual void bcsPreSerializationHook(global::java.io.ObjectOutputStream oos)
		{
			throw new global::java.lang.Error("Not implemented");
		} // bcsPreSerializationHook(ObjectOutputStream)
		/// <summary>
		/// Takes the child and its BCSChild record. This hook and the added and removed hooks below
		/// are virtual, so a subclass can replace them, as BeanContextServicesSupport does for
		/// childJustRemovedHook.
		/// </summary>
		[Modifiers(Modifiers.Protected)]
		public virtual void childDeserializedHook(object child, BeanContextSupport.BCSChild bcsc)
		{
			throw new global::java.lang.Error("Not implemented");
		}
		[Modifiers(Modifiers.Protected)]
		public virtual void childJustAddedHook(object child, BeanContextSupport.BCSChild bcsc)
		{
			throw new global::java.lang.Error("Not implemented");
		} // childJustAddedHook(Object, BCSChild)
		[Modifiers(Modifiers.Protected)]
		public virtual void childJustRemovedHook(object child, BeanContextSupport.BCSChild bcsc)
		{
			throw new global::java.lang.Error("Not implemented");
		} // childJustRemovedHook(Object, BCSChild)
		/// <summary>
		/// Static, so it needs no context instance. It takes two Class objects and raises Error for
		/// any pair.
		/// </summary>
		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Protected)]
		public static bool classEquals(global::java.lang.Class first, global::java.lang.Class second)
		{
			throw new global::java.lang.Error("Not implemented");
		} // classEquals(Class, Class)
		public virtual void clear()
		{
			throw new global::java.lang.Error("Not implemented");
		}
		public virtual bool contains(object o)
		{
			throw new global::java.lang.Error("Not implemented");
		}
		public virtual bool containsAll(global::jp.sysavo.java.util.Collection c)
		{
			throw new global::java.lang.Error("Not implemented");
		}
		public virtual bool containsKey(object o)
		{
			throw new global::java.lang.Error("Not implemented");
		}
		/// <summary>
		/// Final and non-virtual; the result type is a plain object array rather than a collection.
		/// </summary>
		[Modifiers(Modifiers.Final | Modifiers.Protected)]
		public object[] copyChildren()
		{
			throw new global::java.lang.Error("Not implemented");
		} // copyChildren()
		/// <summary>
		/// Factory for the nested BCSChild record. BeanContextServicesSupport overrides it with the
		/// same declared return type.
		/// </summary>
		[Modifiers(Modifiers.Protected)]
		public virtual BCSChild createBCSChild(object targetChild, object peer)
		{
			throw new global::java.lang.Error("Not implemented");
		}
		/// <summary>
		/// Final and paired with serialize below. Both take an object stream and a jp.sysavo
		/// Collection, and each one's Throws attribute lists the checked exceptions it declares.
		/// </summary>
		[Throws("java.lang.ClassNotFoundException,java.io.IOException"),Modifiers(Modifiers.Final | Modifiers.Protected)]
		public void deserialize(global::java.io.ObjectInputStream ois, global::jp.sysavo.java.util.Collection coll)
		{
			throw new global::java.lang.Error("Not implemented");
		}
		public virtual void dontUseGui()
		{
			throw new global::java.lang.Error("Not implemented");
		} // dontUseGui()
		[Modifiers(Modifiers.Final | Modifiers.Protected)]
		public void fireChildrenAdded(BeanContextMembershipEvent bcme)
		{
			throw new global::java.lang.Error("Not implemented");
		} // fireChildrenAdded(BeanContextMembershipEvent)
		[Modifiers(Modifiers.Final | Modifiers.Protected)]
		public void fireChildrenRemoved(BeanContextMembershipEvent bcme)
		{
			throw new global::java.lang.Error("Not implemented");
		} // fireChildrenRemoved(BeanContextMembershipEvent)
		public virtual BeanContext getBeanContextPeer()
		{
			throw new global::java.lang.Error("Not implemented");
		} // getBeanContextPeer()
		/// <summary>
		/// This and the other static getChild helpers below take the child as a plain object and
		/// each return one interface type, with no context instance needed; all of them raise
		/// Error.
		/// </summary>
		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Protected)]
		public static BeanContextChild getChildBeanContextChild(object child)
		{
			throw new global::java.lang.Error("Not implemented");
		} // getChildBeanContextChild(Object)
		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Protected)]
		public static BeanContextMembershipListener getChildBeanContextMembershipListener(object child)
		{
			throw new global::java.lang.Error("Not implemented");
		} // getChildBeanContextMembershipListener(Object)
		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Protected)]
		public static PropertyChangeListener getChildPropertyChangeListener(object child)
		{
			throw new global::java.lang.Error("Not implemented");
		} // getChildPropertyChangeListener(Object)
		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Protected)]
		public static global::java.io.Serializable getChildSerializable(object child)
		{
			throw new global::java.lang.Error("Not implemented");
		} // getChildSerializable(Object)
		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Protected)]
		public static VetoableChangeListener getChildVetoableChangeListener(object child)
		{
			throw new global::java.lang.Error("Not implemented");
		} // getChildVetoableChangeListener(Object)
		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Protected)]
		public static Visibility getChildVisibility(object child)
		{
			throw new global::java.lang.Error("Not implemented");
		} // getChildVisibility(Object)
		public virtual global::jp.sysavo.java.util.Locale getLocale()
		{
			throw new global::java.lang.Error("Not implemented");
		}
		public virtual global::java.net.URL getResource(string name, BeanContextChild bcc)
		{
			throw new global::java.lang.Error("Not implemented");
		}
		public virtual global::java.io.InputStream getResourceAsStream(string name, BeanContextChild bcc)
		{
			throw new global::java.lang.Error("Not implemented");
		}
		/// <summary>
		/// Called from the four-argument constructor after locale and both flags are set.
		/// BeanContextServicesSupport overrides it, and both versions raise Error.
		/// </summary>
		[Modifiers(Modifiers.Protected)]
		public virtual void initialize()
		{
			throw new global::java.lang.Error("Not implemented");
		}
		[Throws("java.io.IOException,java.lang.ClassNotFoundException")]
		public virtual object instantiateChild(string beanName)
		{
			throw new global::java.lang.Error("Not implemented");
		} // instantiateChild(String)
		/// <summary>
		/// An instance method, separate from the static Beans.isDesignTime(), which reads Beans'
		/// shared flag.
		/// </summary>
		public virtual bool isDesignTime()
		{
			throw new global::java.lang.Error("Not implemented");
		} // isDesignTime()
		public virtual bool isEmpty()
		{
			throw new global::java.lang.Error("Not implemented");
		}
		public virtual bool isSerializing()
		{
			throw new global::java.lang.Error("Not implemented");
		}
		public virtual global::jp.sysavo.java.util.Iterator iterator()
		{
			throw new global::java.lang.Error("Not implemented");
		}
		public virtual bool needsGui()
		{
			throw new global::java.lang.Error("Not implemented");
		} // needsGui()
		public virtual void okToUseGui()
		{
			throw new global::java.lang.Error("Not implemented");
		} // okToUseGui()
		public virtual void propertyChange(PropertyChangeEvent pce)
		{
			throw new global::java.lang.Error("Not implemented");
		}
		/// <summary>
		/// Final and public in the Modifiers attribute and non-virtual in C#. writeChildren below
		/// has the matching ObjectOutputStream signature.
		/// </summary>
		[Throws("java.io.IOException,java.lang.ClassNotFoundException"),Modifiers(Modifiers.Public | Modifiers.Final)]
		public void readChildren(global::java.io.ObjectInputStream ois)
		{
			throw new global::java.lang.Error("Not implemented");
		}

		public virtual bool remove(object targetChild)
		{
			throw new global::java.lang.Error("Not implemented");
		}
		/// <summary>
		/// This protected overload adds a callChildSetBC flag; the public remove(object) above
		/// takes only the child.
		/// </summary>
		[Modifiers(Modifiers.Protected)]
		public virtual bool remove(object targetChild, bool callChildSetBC)
		{
			throw new global::java.lang.Error("Not implemented");
		} // remove(Object, boolean)

		public virtual bool removeAll(global::jp.sysavo.java.util.Collection c)
		{
			throw new global::java.lang.Error("Not implemented");
		}
		public virtual void removeBeanContextMembershipListener(BeanContextMembershipListener bcml)
		{
			throw new global::java.lang.Error("Not implemented");
		} // removeBeanContextMembershipListener(BeanContextMembershipListener)
		public virtual bool retainAll(global::jp.sysavo.java.util.Collection c)
		{
			throw new global::java.lang.Error("Not implemented");
		}
		[Throws("java.io.IOException"),Modifiers(Modifiers.Final | Modifiers.Protected)]
		public void serialize(global::java.io.ObjectOutputStream oos, global::jp.sysavo.java.util.Collection coll)
		{
			throw new global::java.lang.Error("Not implemented");
		} // serialize(ObjectOutputStream, Collection)
		public virtual void setDesignTime(bool dtime)
		{
			throw new global::java.lang.Error("Not implemented");
		} // setDesignTime(boolean)
		/// <summary>
		/// The Throws attribute lists PropertyVetoException, but the body raises java.lang.Error
		/// instead.
		/// </summary>
		[Throws("jp.sysavo.java.beans.PropertyVetoException")]
		public virtual void setLocale(global::jp.sysavo.java.util.Locale newLocale)
		{
			throw new global::java.lang.Error("Not implemented");
		} // setLocale(Locale)
		public virtual int size()
		{
			throw new global::java.lang.Error("Not implemented");
		}
		public virtual object[] toArray()
		{
			throw new global::java.lang.Error("Not implemented");
		}
		public virtual object[] toArray(object[] arry)
		{
			throw new global::java.lang.Error("Not implemented");
		}
		/// <summary>
		/// A protected virtual check that takes the child as a plain object. validatePendingRemove
		/// below has the same shape, and both raise Error.
		/// </summary>
		[Modifiers(Modifiers.Protected)]
		public virtual bool validatePendingAdd(object targetChild)
		{
			throw new global::java.lang.Error("Not implemented");
		} // validatePendingAdd(Object)
		[Modifiers(Modifiers.Protected)]
		public virtual bool validatePendingRemove(object targetChild)
		{
			throw new global::java.lang.Error("Not implemented");
		} // validatePendingRemove(Object)
		/// <summary>
		/// Implements VetoableChangeListener, while propertyChange above implements
		/// PropertyChangeListener; both raise Error despite the listed PropertyVetoException.
		/// </summary>
		[Throws("jp.sysavo.java.beans.PropertyVetoException")]
		public virtual void vetoableChange(PropertyChangeEvent pce)
		{
			throw new global::java.lang.Error("Not implemented");
		}
		[Throws("java.io.IOException"),Modifiers(Modifiers.Public | Modifiers.Final)]
		public void writeChildren(global::java.io.ObjectOutputStream oos)
		{
			throw new global::java.lang.Error("Not implemented");
		} // writeChildren(ObjectOutputStream)
		/// <summary>
		/// A non-static nested type bound to one owning context through outer. It is also the base
		/// of BeanContextServicesSupport.BCSSChild.
		/// </summary>
		[Modifiers(Modifiers.Protected | Modifiers.Super)]
		[Implements("java.io.Serializable")]
		[InnerAttribute()]
		public class BCSChild : global::java.io.Serializable
		{
			private const long serialVersionUID = 3289144128843950629L;
			private BeanContextSupport outer;
			[Modifiers(Modifiers.Protected)]
			public BCSChild(BeanContextSupport outerInstance)
			{
				outer = outerInstance;
				// The discarded GetType() call throws NullReferenceException for a null owner,
				// after outer has been assigned. BCSSChild's constructor runs this first through
				// its base call.
				outerInstance.GetType();
			}
		} // BCSChild
		/// <summary>
		/// Static and sealed, so it keeps no owner reference and cannot be subclassed. hasNext and
		/// next raise Error.
		/// </summary>
		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Protected | Modifiers.Super)]
		[Implements("jp.sysavo.java.util.Iterator")]
		public sealed class BCSIterator : global::jp.sysavo.java.util.Iterator
		{
			public bool hasNext()
			{
				throw new global::java.lang.Error("Not implemented");
			}
			public object next()
			{
				throw new global::java.lang.Error("Not implemented");
			}
			/// <summary>
			/// An empty body, so a call succeeds and changes nothing.
			/// </summary>
			public void remove()
			{
			}
			/// <summary>
			/// Takes no arguments and sets nothing, since the class has no fields.
			/// </summary>
			[Modifiers(Modifiers.Protected)]
			public BCSIterator()
			{
				
			}
		} // BCSIterator
	} // BeanContextSupport
} // jp.sysavo.java.beans.beancontext.BeanContextSupport
