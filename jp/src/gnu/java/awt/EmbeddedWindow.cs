namespace gnu.java.awt
{
    /// <summary>
    /// A top-level window that lives inside a window of another program; toolkits that support
    /// embedding make its peer (see EmbeddedWindowSupport).
    /// </summary>
    public class EmbeddedWindow
    {
    }
}
