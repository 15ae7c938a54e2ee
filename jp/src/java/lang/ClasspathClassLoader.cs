namespace java.lang {
  /// <summary>
  /// A class loader for one assembly. Each loader also gets one dynamic assembly, made on first
  /// request, for the types that the library emits on its behalf.
  /// </summary>
  public class ClasspathClassLoader : ClassLoader {
    private static readonly ClasspathClassLoader systemClassLoader = new ClasspathClassLoader(
      global::System.Reflection.Assembly.GetEntryAssembly() ?? typeof(ClasspathClassLoader).Assembly);
    private static readonly global::System.Collections.Hashtable dynamicAssemblies = new global::System.Collections.Hashtable();

    public readonly global::System.Reflection.Assembly assembly;

    public ClasspathClassLoader(global::System.Reflection.Assembly assembly) {
      this.assembly = assembly;
    }

    /// <summary>
    /// The loader of the program's entry assembly (of this library where there is none).
    /// </summary>
    public static ClassLoader getSystemClassLoader() {
      return systemClassLoader;
    }

    /// <summary>
    /// The loader's dynamic assembly, the same on every call; a null loader means the system one.
    /// </summary>
    public static global::System.Reflection.Emit.AssemblyBuilder getDynamicAssemblyBuilder(ClassLoader loader) {
      if (loader == null) {
        loader = systemClassLoader;
      }
      lock (dynamicAssemblies) {
        global::System.Reflection.Emit.AssemblyBuilder ab = (global::System.Reflection.Emit.AssemblyBuilder)dynamicAssemblies[loader];
        if (ab == null) {
          ab = global::System.AppDomain.CurrentDomain.DefineDynamicAssembly(
            new global::System.Reflection.AssemblyName("ClasspathDynamic" + dynamicAssemblies.Count),
            global::System.Reflection.Emit.AssemblyBuilderAccess.Run);
          dynamicAssemblies.Add(loader, ab);
        }
        return ab;
      }
    }

    /// <summary>
    /// The resource as a stream, looked up through the system loader; null when there is none.
    /// </summary>
    public static java.io.InputStream GetSystemResourceAsStream(string name) {
      return JSharpStuff.GetResourceAsStream(systemClassLoader, name);
    }

    /// <summary>
    /// A class of this loader's assembly ('$' between nested classes), else as the base loader finds it.
    /// </summary>
    public override Class loadClass(string name) {
      global::System.Type type = assembly.GetType(name.Replace('$', '+'));
      return type != null ? Class.FromType(type) : base.loadClass(name);
    }
  }
}
