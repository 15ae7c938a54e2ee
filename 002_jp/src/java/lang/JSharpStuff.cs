using System;
using System.IO;
using System.Reflection;
using jp.sysavo.java.util;
using com.ms.vjsharp.cor;
using URL = java.net.URL;
using MalformedURLException = java.net.MalformedURLException;
using Enumeration = jp.sysavo.java.util.Enumeration;
using Thread = java.lang.Thread;
using ClassLoader = java.lang.ClassLoader;
using Assembly = System.Reflection.Assembly;

namespace java.lang {
  public class JSharpStuff {
    public static readonly object NULL = null;
	
    private JSharpStuff() {
    }

    /// <summary>
    /// This always reports false, whatever the thread or object.
    /// </summary>
    public static bool HoldsLock(Thread thread, object o) {
      return false;
    }

    public static jp.sysavo.java.security.ProtectionDomain GetProtectionDomain(Class clazz) {
      return null;
    }

    public static ClassLoader GetContextClassLoader(Thread thread) {
      return ClasspathClassLoader.getSystemClassLoader();
    }

    /// <summary>
    /// This returns null rather than an empty enumeration when nothing is found. Entry, calling and
    /// given assemblies are all passed so that ResourceEnum can search each one.
    /// </summary>
    [JavaThrownExceptions("1;java/io/IOException;")]
    public static Enumeration GetResources(Assembly assembly, string name) {
      Enumeration enumeration = new ResourceEnum(
	Assembly.GetEntryAssembly(), Assembly.GetCallingAssembly(), assembly, name);
      if (!enumeration.hasMoreElements()) {
	return null;
      }
      return enumeration;
    }
	
    [JavaThrownExceptions("1;java/io/IOException;")]
    public static Enumeration GetResources(ClassLoader classLoader, string name) {
      return GetResources(JSharpConvert.toAssembly(classLoader), name);
    }
	
    [JavaThrownExceptions("1;java/io/IOException;")]
    public static Enumeration GetResources(string name) {
      return GetResources(Assembly.GetEntryAssembly(), name);
    }

    /// <summary>
    /// Only the first match is returned. An IOException is reported as null.
    /// </summary>
    public static URL GetResource(Assembly assembly, string path) {
      try {
	Enumeration enumeration = GetResources(assembly, path);
	if (enumeration == null) {
	  return null;
	}
	return (URL)enumeration.nextElement();
      } catch (java.io.IOException) {
	return null;
      }
    }
	
    public static URL GetResource(string name) {
      return GetResource(Assembly.GetEntryAssembly(), name);
    }
	
    public static URL GetResource(ClassLoader classLoader, string name) {
      return GetResource(JSharpConvert.toAssembly(classLoader), name);
    }
	
    /// <summary>
    /// A leading '/' means the name is taken from the root. Otherwise the class namespace is
    /// prefixed. Dots before the last one become '/', so the extension keeps its dot: "a.b.c.txt"
    /// becomes "a/b/c.txt".
    /// </summary>
    public static URL GetResource(Class clazz, string name) {
      string path = name.Substring(0, 1).Equals("/") ? name.Substring(1) : Class.ToType(clazz).Namespace + "/" + name;
      int dotIndex = path.LastIndexOf('.');
      if (dotIndex != -1) {
	path = path.Substring(0, dotIndex).Replace('.', '/') + path.Substring(dotIndex);
      }
      return GetResource(JSharpConvert.toAssembly(clazz), path);
    }

    /// <summary>
    /// GetCallingAssembly here resolves to the assembly that called this method.
    /// </summary>
    public static java.io.InputStream GetResourceAsStream(string name) {
      return GetResourceAsStream(Assembly.GetCallingAssembly(), name);
    }
	
    public static java.io.InputStream GetResourceAsStream(Assembly assembly, string name) {
      URL url = GetResource(assembly, name);
      return GetResourceAsStream(url);
    }

    public static java.io.InputStream
      GetResourceAsStream(ClassLoader classloader, string name) {
      return GetResourceAsStream(JSharpConvert.toAssembly(classloader), name);
    }

    public static java.io.InputStream GetResourceAsStream(Class clazz, string name) {
      URL url = GetResource(clazz, name);
      return GetResourceAsStream(url);
    }
	
    /// <summary>
    /// A null URL or a failed open both return null instead of throwing.
    /// </summary>
    private static java.io.InputStream GetResourceAsStream(URL url) {
      if (url == null) {
	return null;
      }
      try {
        return url.openStream();
      } catch (java.io.IOException) {
	return null;
      }
    }
	
    [JavaFlags(4227076)]
    [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    public virtual object MemberwiseClone() {
      com.ms.vjsharp.lang.ObjectImpl.clone(this);
      return (object)base.MemberwiseClone();
    }
    [JavaFlags(4227073)]
    public override string ToString() {
      return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
    }
  }
}
