namespace java.lang {
  /// <summary>
  /// Settings of the library.
  /// </summary>
  public sealed class ClasspathConfiguration {
    private static readonly string defaultGlobalResourcePath = global::System.IO.Path.Combine(
      global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.CommonApplicationData), "jp.sysavo", "resources");
    private static string globalResourcePath = defaultGlobalResourcePath;

    private ClasspathConfiguration() {}

    /// <summary>
    /// The shared resource folder that ResourceEnum searches last. By default "jp.sysavo/resources"
    /// in the machine's common application data folder; setting null restores that default.
    /// </summary>
    public static string GLOBAL_RESOURCE_PATH {
      get { return globalResourcePath; }
      set { globalResourcePath = value ?? defaultGlobalResourcePath; }
    }
  }
}
