#if !COMPILE_WITHOUT_JNI


namespace gnu.java.awt.peer
{
    using jp.sysavo.java.awt;
    using jp.sysavo.java.awt.font;

    /**
     * A Peer for a text layout, doing the measuring and drawing of
     * laid out text for the toolkit.
     */
    public interface ClasspathTextLayoutPeer
    {
        TextHitInfo getStrongCaret(TextHitInfo hit1, TextHitInfo hit2);

        void draw(Graphics2D g2, float x, float y);

        sbyte getBaseline();

        bool isLeftToRight();

        bool isVertical();

        float getAdvance();

        float getAscent();

        float getDescent();

        float getLeading();

        int getCharacterCount();

        sbyte getCharacterLevel(int index);

        float[] getBaselineOffsets();

        Shape getBlackBoxBounds(int firstEndpoint, int secondEndpoint);

        int[] getLogicalRangesForVisualSelection(TextHitInfo firstEndpoint, TextHitInfo secondEndpoint);

        TextHitInfo getVisualOtherHit(TextHitInfo hit);

        float getVisibleAdvance();

        void handleJustify(float justificationWidth);

        object MemberwiseClone();

        int GetHashCode();

        bool equals(ClasspathTextLayoutPeer tl);

        string ToString();
    }
}

#endif
