/*
 * An error type whose only constructor passes the fixed message "Not implemented." to its base.
 */
namespace java.lang {
  public class ClasspathNotImplementedError : ClasspathError {
    public ClasspathNotImplementedError() : base("Not implemented.") {}
  }
}
