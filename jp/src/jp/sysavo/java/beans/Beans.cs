/*
 * Creates bean objects by name and holds two process-wide static flags, one for design mode and
 * one for GUI availability. instantiate first looks for a serialized ".ser" resource and otherwise
 * constructs the named class. At both steps it uses the system class path when no loader is given,
 * and the supplied loader when one is.
 */
using System;
using vmw.common;

namespace jp.sysavo.java.beans
{
	using ClassLoaderObjectInputStream = gnu.java.io.ClassLoaderObjectInputStream;
	// Class jp.sysavo.java.beans.Beans
 
	public class Beans
	{
		[Modifiers(Modifiers.Static)]
		public static bool designTime;
		[Modifiers(Modifiers.Static)]
		public static bool guiAvailable;
		public Beans()
		{			
		}

		[Throws("java.io.IOException,java.lang.ClassNotFoundException")]
		public static object instantiate(global::java.lang.ClassLoader cl, string beanName)
		{
			object bean;
			// A name such as "a.b.C" becomes the resource path "a/b/C.ser".
			global::java.io.InputStream stream = cl == null ? global::java.lang.ClasspathClassLoader.GetSystemResourceAsStream(beanName.Replace('.', '/') + ".ser") : global::java.lang.JSharpStuff.GetResourceAsStream(cl, beanName.Replace('.', '/') + ".ser");
			if (stream != null)
			{
				if (cl == null)
				{
					global::java.io.ObjectInputStream ois = new global::java.io.ObjectInputStream(stream);
					// The finally closes the stream even if readObject throws.
					try { bean = ois.readObject(); } finally { ois.close(); }
				}
				else
				{
					// Given cl, the reader resolves classes named in the stream through that
					// loader.
					ClassLoaderObjectInputStream ois = new ClassLoaderObjectInputStream(stream, cl);
					try { bean = ois.readObject(); } finally { ois.close(); }
				}
			}
			else
			{
				if (cl == null)
				{
					global::java.lang.Class beanClass = global::java.lang.Class.forName(beanName);
					try
					{
						bean = beanClass.newInstance();
					}
					catch (global::java.lang.IllegalAccessException )
					{
						bean = null;
					}
					catch (global::java.lang.InstantiationException )
					{
						bean = null;
					}
				}
				else
				{
					global::java.lang.Class beanClass = cl.loadClass(beanName);
					try
					{
						bean = beanClass.newInstance();
					}
					catch (global::java.lang.IllegalAccessException )
					{
						bean = null;
					}
					catch (global::java.lang.InstantiationException )
					{
						bean = null;
					}
				}
			}
			if (bean is global::jp.sysavo.java.applet.Applet)
			{
				global::jp.sysavo.java.applet.Applet applet = (global::jp.sysavo.java.applet.Applet) bean;
				// stream is null only on the construct path, so init() runs for freshly built
				// applets and never for deserialized ones.
				if (stream == null) applet.init();
			}
			return bean;
		} // instantiate(ClassLoader, String)

		public static object getInstanceOf(object bean, global::java.lang.Class newClass)
		{
			// Returns bean unchanged, whatever newClass is.
			return bean;
		}

		public static bool isInstanceOf(object bean, global::java.lang.Class newBeanClass)
		{
			return newBeanClass.isInstance(bean);
		}

		public static bool isGuiAvailable()
		{
			return guiAvailable;
		}

		public static bool isDesignTime()
		{
			return designTime;
		}

		[Throws("java.lang.SecurityException")]
		public static void setGuiAvailable(bool guiAvailable)
		{
			// Sets the shared static flag that every later isGuiAvailable call reads.
			Beans.guiAvailable = guiAvailable;
		}

		[Throws("java.lang.SecurityException")]
		public static void setDesignTime(bool designTime)
		{
			Beans.designTime = designTime;
		}
    } // Beans
} // jp.sysavo.java.beans.Beans
