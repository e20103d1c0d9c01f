// Stands in for NGUI's NGUIText (global namespace): text measuring. No font is loaded here: the
// stand-in font is monospaced, each character as wide as half the font size (a full-width CJK
// character as wide as the font size), lines as tall as the font size, all times fontScale; text
// wraps at rectWidth.
using UnityEngine;

public static class NGUIText
{
    internal static int fontSize = 16;
    public static float fontScale = 1f;
    public static int rectWidth = 1000000;

    public static Vector2 CalculatePrintedSize(string text)
    {
        return Measure(text, fontSize * fontScale, rectWidth);
    }

    internal static Vector2 Measure(string text, float size, float wrapWidth)
    {
        if (string.IsNullOrEmpty(text)) return Vector2.zero;
        float maxWidth = 0f, lineWidth = 0f;
        int lines = 1;
        foreach (char ch in text)
        {
            if (ch == '\n')
            {
                lines++;
                lineWidth = 0f;
                continue;
            }
            float w = ch >= 0x2E80 ? size : size * 0.5f;
            if (lineWidth > 0f && lineWidth + w > wrapWidth)
            {
                lines++;
                lineWidth = 0f;
            }
            lineWidth += w;
            if (lineWidth > maxWidth) maxWidth = lineWidth;
        }
        return new Vector2(maxWidth, lines * size);
    }
}
