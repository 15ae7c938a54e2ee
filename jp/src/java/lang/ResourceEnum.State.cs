using com.ms.vjsharp.cor;

namespace java.lang {
  public partial class ResourceEnum {
    /// <summary>
    /// The URLs found so far, so that none is handed out twice.
    /// </summary>
    [JavaFlags(2)]
    private jp.sysavo.java.util.List enumeratedResources;

    /// <summary>
    /// One temp folder for the whole program, under which embedded resources are extracted.
    /// </summary>
    static ResourceEnum() {
      resourceRoot = new TempDirectoryManeger();
    }
  }
}
