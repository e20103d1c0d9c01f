// Stands in for NGUI's NGUIMath (global namespace): the maths helpers the game calls.
using System;
using UnityEngine;

public static class NGUIMath
{
    // Pixel rectangle (top-left origin, as atlases store sprites) to texture coordinates (0..1,
    // bottom-left origin).
    public static Rect ConvertToTexCoords(Rect rect, int width, int height)
    {
        Rect final = rect;
        if (width != 0f && height != 0f)
        {
            final.x = rect.x / width;
            final.y = 1f - (rect.y + rect.height) / height;
            final.width = rect.width / width;
            final.height = rect.height / height;
        }
        return final;
    }

    // A spring step: moves from toward to by the share a spring of that strength covers in
    // deltaTime (frame-rate independent).
    public static Vector3 SpringLerp(Vector3 from, Vector3 to, float strength, float deltaTime)
    {
        float t = 1f - (float)Math.Exp(-strength * deltaTime);
        return Vector3.Lerp(from, to, t);
    }
}
