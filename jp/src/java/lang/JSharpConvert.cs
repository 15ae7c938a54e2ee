/*
 * Converts between .NET types and the Java-style types of this runtime. It handles byte arrays of
 * either sign, class loaders and classes to assemblies, and colors, points, rectangles and fonts
 * from System.Drawing or either AWT family into fresh java.awt objects. It also converts Type and
 * Class arrays, raw addresses to InetAddress, and strings or URIs to URL. Every method is static
 * and keeps no state. The URL builders fall back from a spec that will not parse to a file: URL
 * built from it as a local path, and the context overload falls back to the single-spec one.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using jp.sysavo.java.util;
using com.ms.vjsharp.cor;
using Buffer = System.Buffer;
using Color = java.awt.Color;
using Enumeration = jp.sysavo.java.util.Enumeration;
using Font = java.awt.Font;
using File = java.io.File;
using DrawingFont = System.Drawing.Font;
using java.net;
using Point = java.awt.Point;
using Rectangle = java.awt.Rectangle;
using UhColor = jp.sysavo.java.awt.Color;
using UhPoint = jp.sysavo.java.awt.Point;
using UhRectangle = jp.sysavo.java.awt.Rectangle;
using Uri = System.Uri;
using Utilities = com.ms.vjsharp.util.Utilities;

namespace java.lang {
  public class JSharpConvert {
    private JSharpConvert() {
    }

    /// <summary>
    /// BlockCopy copies raw bits, so byte 200 becomes sbyte -56; a null array gives null.
    /// </summary>
    public static sbyte[] toByteArray(byte[] array) {
      if (array == null) {
        return null;
      }
      sbyte[] newArray = new sbyte[array.Length];
      Buffer.BlockCopy(array, 0, newArray, 0, array.Length);
      return newArray;
    }

    /// <summary>
    /// The reverse of toByteArray: sbyte -1 becomes byte 255; null gives null.
    /// </summary>
    public static byte[] toUByteArray(sbyte[] array) {
      if (array == null) {
        return null;
      }
      byte[] newArray = new byte[array.Length];
      Buffer.BlockCopy(array, 0, newArray, 0, array.Length);
      return newArray;
    }

    /// <summary>
    /// A null loader means the system loader. A ClasspathClassLoader yields the assembly it holds;
    /// any other loader yields the assembly defining its own type.
    /// </summary>
    public static Assembly toAssembly(ClassLoader classLoader) {
      ClassLoader loader = classLoader;
      if (loader == null) {
        loader = ClasspathClassLoader.getSystemClassLoader();
      }
      if (loader is ClasspathClassLoader) {
        return ((ClasspathClassLoader)loader).assembly;
      }
      return classLoader.GetType().Assembly;
    }

    /// <summary>
    /// A null class resolves through the system class loader.
    /// </summary>
    public static Assembly toAssembly(Class clazz) {
      if (clazz == null) {
        return toAssembly(ClasspathClassLoader.getSystemClassLoader());
      }
      return Class.ToType(clazz).Assembly;
    }

    /// <summary>
    /// Only red, green and blue carry over; the source's alpha is not passed on.
    /// </summary>
    public static Color toColor(global::System.Drawing.Color color) {
      return new Color(color.R, color.G, color.B);
    }

    public static Color toColor(UhColor color) {
      return new Color(color.getRed(), color.getGreen(), color.getBlue());
    }
	
    /// <summary>
    /// Builds a separate instance from the same channels; the Point, Rectangle and Font overloads
    /// taking the java.awt type copy the same way.
    /// </summary>
    public static Color toColor(Color color) {
      return new Color(color.getRed(), color.getGreen(), color.getBlue());
    }
	
    public static Point toPoint(global::System.Drawing.Point point) {
      return new Point(point.X, point.Y);
    }
	
    public static Point toPoint(UhPoint point) {
      return new Point(point.x, point.y);
    }
	
    public static Point toPoint(Point point) {
      return new Point(point.x, point.y);
    }
	
    public static Rectangle toRectange(global::System.Drawing.Rectangle rectangle) {
      return new Rectangle(rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
    }
	
    public static Rectangle toRectange(UhRectangle rectangle) {
      return new Rectangle(rectangle.x, rectangle.y, rectangle.width, rectangle.height);
    }
	
    public static Rectangle toRectange(Rectangle rectangle) {
      return new Rectangle(rectangle.x, rectangle.y, rectangle.width, rectangle.height);
    }
	
    /// <summary>
    /// Only Bold and Italic become style bits, so a bold italic font gets BOLD|ITALIC; the float
    /// point size goes through Utilities.floatToInt.
    /// </summary>
    public static Font toFont(DrawingFont font) {
      int style = 0;
      if (font.Bold) {
	style |= Font.BOLD;
      }
      if (font.Italic) {
	style |= Font.ITALIC;
      }
      return new Font(font.Name, style, Utilities.floatToInt(font.Size));
    }

    public static Font toFont(jp.sysavo.java.awt.Font font) {
      return new Font(font.getName(), font.getStyle(), font.getSize());
    }
	
    public static Font toFont(Font font) {
      return new Font(font.getName(), font.getStyle(), font.getSize());
    }
	
    /// <summary>
    /// Null in gives null out; each Type maps through Class.FromType in order.
    /// </summary>
    public static Class[] toClasses(Type[] types) {
      if (types == null) {
        return null;
      }
      Class[] classes = new Class[types.Length];
      for (int i = 0; i < types.Length; i++) {
	classes[i] = Class.FromType(types[i]);
      }
      return classes;
    }
	
    /// <summary>
    /// Unlike toClasses, a null array gives an empty Type array, not null.
    /// </summary>
    public static Type[] toTypes(Class[] classes) {
      if (classes == null) {
        return new Type[0];
      }
      Type[] types = new Type[classes.Length];
      for (int i = 0; i < classes.Length; i++) {
	types[i] = Class.ToType(classes[i]);
      }
      return types;
    }
	
    /// <summary>
    /// Reads each parameter's declared type, in parameter order.
    /// </summary>
    public static Type[] toTypes(global::System.Reflection.ParameterInfo[] infos) {
      Type[] types = new Type[infos.Length];
      for (int i = 0; i < infos.Length; i++) {
        types[i] = infos[i].ParameterType;
      }
      return types;
    }
	
    /// <summary>
    /// Each octet is masked with 0xff, so sbyte -1 prints as 255. Sixteen-byte input becomes IPv6
    /// text, eight hex groups of two bytes joined with colons.
    /// </summary>
    [JavaThrownExceptions("1;java/net/UnknownHostException;")]
    public static InetAddress createInetAddress(sbyte[] addr) {
      // Only 4 bytes (IPv4) or 16 bytes (IPv6) are accepted; any other length throws
      // UnknownHostException.
      if (addr.Length == 4 || addr.Length == 16) {
        ClasspathStringBuffer sb = new ClasspathStringBuffer();
        for (int i = 0; i < addr.Length; i++) {
          if (i != 0) {
            sb.append(addr.Length == 4 ? '.' : ':');
          }
          sb.append(addr.Length == 4 ? (addr[i] & 0xff).ToString() : ((addr[i] & 0xff) << 8 | (addr[++i] & 0xff)).ToString("x"));
        }
        return InetAddress.getByName(sb.ToString());
      }
      throw new UnknownHostException("IP address has illegal length");
    }
	
    [JavaThrownExceptions("1;java/net/MalformedURLException;")]
    public static URL createURL(string spec) {
      // A spec that fails as a URL is retried as a file name; if that also fails,
      // MalformedURLException reaches the caller.
      try {
        return new URL(spec);
      } catch (MalformedURLException) {
        return new URL(convertToFileURL(spec));
      }
    }

    [JavaThrownExceptions("1;java/net/MalformedURLException;")]
    public static URL createURL(string protocol, string host, string file) {
      // A null host becomes "localhost" before the URL is built.
      if (host == null) {
        host = "localhost";
      }
      return new URL(protocol, host, file);
    }
	
    /// <summary>
    /// The spec is resolved against the context; one that cannot be, such as a bare Windows path or
    /// any spec with a null context, goes through createURL(spec).
    /// </summary>
    [JavaThrownExceptions("1;java/net/MalformedURLException;")]
    public static URL createURL(URL context, string spec) {
      try {
        return new URL(context, spec);
      } catch (MalformedURLException) {
        return createURL(spec);
      }
    }

    /// <summary>
    /// A failure to parse the absolute URI is rethrown as ClasspathInternalError, not as a checked
    /// exception.
    /// </summary>
    public static URL toURL(Uri uri) {
      try {
        return new URL(uri.AbsoluteUri);
      } catch (MalformedURLException e) {
	throw new ClasspathInternalError(e.getMessage());
      }
    }
	
    /// <summary>
    /// On Windows, "C:\data\a.txt" becomes "C:/data/a.txt", gains a leading slash and returns
    /// "file:/C:/data/a.txt". Where the separator is already '/', only the prefix is added. If
    /// resolving throws NotSupportedException, the name comes back unchanged.
    /// </summary>
    private static string convertToFileURL(string filename) {
      string path;
      try {
        path = new File(filename).getAbsolutePath();
      }
      catch (NotSupportedException) {
	return filename;
      }

      if (File.separatorChar != '/') {
        path = path.Replace(File.separatorChar, '/');
      }
      if (!path.StartsWith("/", StringComparison.Ordinal)) {
	path = "/" + path;
      }

      return "file:" + path;
    }
    /// <summary>
    /// ObjectImpl.clone runs first, so anything it throws stops the shallow copy that object's
    /// MemberwiseClone then makes.
    /// </summary>
    [JavaFlags(4227076)]
    [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    public virtual object MemberwiseClone() {
      com.ms.vjsharp.lang.ObjectImpl.clone(this);
      return base.MemberwiseClone();
    }
    /// <summary>
    /// The text comes from ObjectImpl.jloToString.
    /// </summary>
    [JavaFlags(4227073)]
    public override string ToString() {
      return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
    }
  }
}
