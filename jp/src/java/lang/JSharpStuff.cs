/*
 * Static helpers answer runtime queries: whether a thread holds a lock, which text encoding a name
 * stands for, and where a named resource lives. Every resource lookup funnels into
 * GetResources(Assembly, string), which builds a ResourceEnum over the entry assembly, the calling
 * assembly and the given one. GetResource takes its first URL, and GetResourceAsStream opens that
 * URL. Overloads taking a class loader or a class first map it to an assembly through
 * JSharpConvert.toAssembly. A resource that cannot be found comes back as null rather than as an
 * empty result.
 */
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
    /// True while thread is the current thread and holds the lock on o.
    /// </summary>
    public static bool HoldsLock(Thread thread, object o) {
      return thread == Thread.currentThread() && global::System.Threading.Monitor.IsEntered(o);
    }

    /// <summary>
    /// The encoding that a Java name (UTF8, ISO8859_1, Cp1252, SJIS, MS932, EUC_JP, ...) or a .NET
    /// name stands for, case ignored. UTF-8 comes without a byte order mark, as in Java. An
    /// unknown name throws UnsupportedEncodingException.
    /// </summary>
    [JavaThrownExceptions("1;java/io/UnsupportedEncodingException;")]
    public static global::System.Text.Encoding GetEncoding(string name) {
      // Uppercasing and turning '-' into '_' let one label cover several spellings: "utf-8"
      // becomes "UTF_8" and "Shift-JIS" becomes "SHIFT_JIS".
      string key = name.ToUpperInvariant().Replace('-', '_');
      int number;
      try {
	switch (key) {
	case "UTF8": case "UTF_8": return new global::System.Text.UTF8Encoding(false);
	// Plain "UTF-16" maps to big-endian and "Unicode" to little-endian; none of these
	// UnicodeEncoding cases emits a byte order mark.
	case "UTF_16": case "UTF16": case "UNICODEBIG": case "UNICODEBIGUNMARKED": case "UTF_16BE":
	  return new global::System.Text.UnicodeEncoding(true, false);
	case "UNICODELITTLE": case "UNICODELITTLEUNMARKED": case "UTF_16LE": case "UNICODE":
	  return new global::System.Text.UnicodeEncoding(false, false);
	case "ASCII": case "US_ASCII": return global::System.Text.Encoding.ASCII;
	case "SJIS": case "SHIFT_JIS": case "WINDOWS_31J": return global::System.Text.Encoding.GetEncoding(932);
	case "EUC_JP": case "EUCJIS": return global::System.Text.Encoding.GetEncoding(51932);
	case "JIS": case "ISO2022JP": case "ISO_2022_JP": return global::System.Text.Encoding.GetEncoding(50220);
	case "EUC_KR": return global::System.Text.Encoding.GetEncoding(51949);
	case "GBK": case "EUC_CN": return global::System.Text.Encoding.GetEncoding(936);
	case "BIG5": return global::System.Text.Encoding.GetEncoding(950);
	case "KOI8_R": return global::System.Text.Encoding.GetEncoding(20866);
	}
	// ISO8859_n is code page 28590 + n; Cpnnn and MSnnn are code page nnn.
	if ((key.StartsWith("ISO8859_") || key.StartsWith("ISO_8859_") || key.StartsWith("8859_"))
	    && int.TryParse(key.Substring(key.LastIndexOf('_') + 1), global::System.Globalization.NumberStyles.None, null, out number)) {
	  // "ISO-8859-15" normalizes to "ISO_8859_15", and the digits after the last '_' parse as 15,
	  // giving code page 28605. NumberStyles.None rejects signs and spaces, so a bad tail falls
	  // through.
	  return global::System.Text.Encoding.GetEncoding(28590 + number);
	}
	if ((key.StartsWith("CP") || key.StartsWith("MS"))
	    && int.TryParse(key.Substring(2), global::System.Globalization.NumberStyles.None, null, out number)) {
	  // "Cp1252" gives code page 1252 and "MS932" gives 932.
	  return global::System.Text.Encoding.GetEncoding(number);
	}
	// Anything else is looked up by the caller's original name, so a .NET name such as "utf-32"
	// still works.
	return global::System.Text.Encoding.GetEncoding(name);
      } catch (ArgumentException) {
      } catch (NotSupportedException) {
      }
      // An ArgumentException or NotSupportedException from any lookup above lands here, so an
      // unknown name surfaces as this one Java exception.
      throw new java.io.UnsupportedEncodingException(name);
    }

    /// <summary>
    /// No protection domain is tracked; the result is always null.
    /// </summary>
    public static jp.sysavo.java.security.ProtectionDomain GetProtectionDomain(Class clazz) {
      return null;
    }

    /// <summary>
    /// The thread is not consulted; every thread gets the system class loader.
    /// </summary>
    public static ClassLoader GetContextClassLoader(Thread thread) {
      return ClasspathClassLoader.getSystemClassLoader();
    }

    [JavaThrownExceptions("1;java/io/IOException;")]
    public static Enumeration GetResources(Assembly assembly, string name) {
      Enumeration enumeration = new ResourceEnum(
	Assembly.GetEntryAssembly(), Assembly.GetCallingAssembly(), assembly, name);
      // An empty search gives null rather than an empty enumeration, and GetResource relies on
      // that null.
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
    /// Only the first URL found is used; an IOException from the search also yields null.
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
	
    public static URL GetResource(Class clazz, string name) {
      // The name must be non-empty. A leading '/' makes it absolute; otherwise it goes under the
      // class's namespace, so class namespace "a.b" with "img/x.png" gives "a.b/img/x.png".
      string path = name.Substring(0, 1).Equals("/") ? name.Substring(1) : Class.ToType(clazz).Namespace + "/" + name;
      int dotIndex = path.LastIndexOf('.');
      if (dotIndex != -1) {
	// Dots before the last one become '/', keeping the extension: "a.b/img/x.png" becomes
	// "a/b/img/x.png".
	path = path.Substring(0, dotIndex).Replace('.', '/') + path.Substring(dotIndex);
      }
      return GetResource(JSharpConvert.toAssembly(clazz), path);
    }

    public static java.io.InputStream GetResourceAsStream(string name) {
      // Unlike GetResource(string), which starts from the entry assembly, this overload passes the
      // calling assembly.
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
    /// A missing resource and a failed open both give null.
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
      return base.MemberwiseClone();
    }
    [JavaFlags(4227073)]
    public override string ToString() {
      return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
    }
  }
}
