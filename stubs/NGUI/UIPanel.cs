// Stands in for NGUI's UIPanel (global namespace): holds its alpha, depth and clip region. The clip
// region (x, y = centre, z, w = size, in the panel's space; the whole screen unless set) moves by
// clipOffset when a scroll view moves the panel, so the window stays where it was on screen.
using UnityEngine;

public class UIPanel : UIRect
{
    [SerializeField] float mAlpha = 1f;
    [SerializeField] int mDepth;
    [SerializeField] Vector4 mClipRange = new Vector4(0f, 0f, Screen.width, Screen.height);
    [SerializeField] internal Vector2 clipOffset;

    public override float alpha
    {
        get { return mAlpha; }
        set { mAlpha = Mathf.Clamp01(value); }
    }

    public int depth
    {
        get { return mDepth; }
        set { mDepth = value; }
    }

    public Vector4 baseClipRegion
    {
        get { return mClipRange; }
        set { mClipRange = value; }
    }

    public Vector4 finalClipRegion
    {
        get { return new Vector4(mClipRange.x + clipOffset.x, mClipRange.y + clipOffset.y, mClipRange.z, mClipRange.w); }
    }

    public float width { get { return mClipRange.z; } }
    public float height { get { return mClipRange.w; } }

    // Corners of the clip region in world space: bottom-left, top-left, top-right, bottom-right.
    public Vector3[] worldCorners
    {
        get
        {
            Vector4 cr = finalClipRegion;
            float x0 = cr.x - cr.z * 0.5f, x1 = cr.x + cr.z * 0.5f;
            float y0 = cr.y - cr.w * 0.5f, y1 = cr.y + cr.w * 0.5f;
            Transform t = transform;
            return new Vector3[]
            {
                t.TransformPoint(new Vector3(x0, y0)),
                t.TransformPoint(new Vector3(x0, y1)),
                t.TransformPoint(new Vector3(x1, y1)),
                t.TransformPoint(new Vector3(x1, y0)),
            };
        }
    }
}
