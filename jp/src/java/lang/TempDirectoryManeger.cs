/*
 * Picks a new directory path, named by a fresh GUID, under the system temp directory when
 * constructed, without creating it. ResourceEnum extracts embedded resources beneath this path.
 */
using com.ms.vjsharp.cor;

namespace java.lang {
  [JavaFlags(32)]
  public class TempDirectoryManeger {
    public string directory;
	
    public TempDirectoryManeger() {
      directory = global::System.IO.Path.Combine(global::System.IO.Path.GetTempPath(), global::System.Guid.NewGuid().ToString());
    }
    [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    [JavaFlags(4227076)]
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
