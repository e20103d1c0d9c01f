// Stands in for NGUI's UIWidget (global namespace): a rectangle on screen that holds its colour,
// alpha, size and depth. Each frame (Update) it runs OnUpdate, and when a value has changed it
// refills its geometry through OnFill, as NGUI's panel does. A widget active in the scene has a
// draw call (render queue 3000 + depth); an inactive one has none.
using UnityEngine;

public class UIWidget : UIRect
{
    [SerializeField] Color mColor = Color.white;
    [SerializeField] int mWidth = 100;
    [SerializeField] int mHeight = 100;
    [SerializeField] int mDepth;

    internal bool mChanged = true;
    UIDrawCall mDrawCall;
    internal readonly BetterList<Vector3> verts = new BetterList<Vector3>();
    internal readonly BetterList<Vector2> uvs = new BetterList<Vector2>();
    internal readonly BetterList<Color32> cols = new BetterList<Color32>();

    public Color color
    {
        get { return mColor; }
        set { mColor = value; mChanged = true; }
    }

    public override float alpha
    {
        get { return mColor.a; }
        set { mColor.a = value; mChanged = true; }
    }

    public int width
    {
        get { return mWidth; }
        set { mWidth = value; mChanged = true; }
    }

    public int height
    {
        get { return mHeight; }
        set { mHeight = value; mChanged = true; }
    }

    public int depth
    {
        get { return mDepth; }
        set { mDepth = value; mChanged = true; }
    }

    // the material a draw call copies (none: NGUI's default shader)
    internal virtual Material baseMaterial { get { return null; } }

    public UIDrawCall drawCall
    {
        get
        {
            if (!this || !enabled || !gameObject.activeInHierarchy) return null;
            if (mDrawCall == null) mDrawCall = new UIDrawCall(baseMaterial);
            mDrawCall.renderQueue = 3000 + mDepth;
            return mDrawCall;
        }
    }

    internal void ResetDrawCall()
    {
        mDrawCall = null;
        mChanged = true;
    }

    public virtual void MakePixelPerfect() { }

    public virtual void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols) { }

    protected virtual void OnUpdate() { }

    void Update()
    {
        OnUpdate();
        if (!mChanged) return;
        mChanged = false;
        verts.Clear();
        uvs.Clear();
        cols.Clear();
        OnFill(verts, uvs, cols);
    }
}
