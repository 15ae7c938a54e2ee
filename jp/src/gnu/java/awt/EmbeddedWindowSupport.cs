#if !COMPILE_WITHOUT_JNI


namespace gnu.java.awt
{
    using java.awt;
    using gnu.java.awt.peer;

    /**
     * A service provider interface (SPI) to allow other Toolkits than the
     * GTK-Toolkit to support embedding.
     */
    public interface EmbeddedWindowSupport
    {
        EmbeddedWindowPeer createEmbeddedWindow(EmbeddedWindow w);
    }
}

#endif
