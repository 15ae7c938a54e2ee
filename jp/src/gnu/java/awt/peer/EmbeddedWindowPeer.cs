#if !COMPILE_WITHOUT_JNI


namespace gnu.java.awt.peer
{
    using jp.sysavo.java.awt;
    using jp.sysavo.java.awt.peer;

    /**
     * A Peer for an embedded window.
     * It implements FramePeer because embedded windows are (currently) always
     * top-level windows, even if they are AWT "Components" instead of 
     * "Windows".
     */
    public interface EmbeddedWindowPeer
        : FramePeer
    {
        /**
         * The GtkPlug for this peer is is often constructed at a later
         * point after the peer itself is created. So this hook allows peers
         * to insert a real window after they themselves are created.
         * Note that the embed() is only run in the AWT event thread, so 
         * implementations don't have to deal with concurrency issues.
         */
        void embed(long handle);
    }
}

#endif
