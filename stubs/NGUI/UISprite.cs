// Stands in for NGUI's UISprite (global namespace): a widget showing a sprite of an atlas by name.
// Its fill (OnFill) looks the sprite up (mSprite) and makes one quad; MakePixelPerfect sizes the
// widget to the sprite's pixels.
using UnityEngine;

public class UISprite : UIBasicSprite
{
    [SerializeField] UIAtlas mAtlas;
    [SerializeField] string mSpriteName = "";

    protected UISpriteData mSprite;

    public UIAtlas atlas
    {
        get { return mAtlas; }
        set
        {
            mAtlas = value;
            mSprite = null;
            ResetDrawCall();
        }
    }

    public string spriteName
    {
        get { return mSpriteName; }
        set
        {
            mSpriteName = value;
            mSprite = null;
            mChanged = true;
        }
    }

    public Texture mainTexture
    {
        get { return mAtlas != null ? mAtlas.texture : null; }
    }

    internal override Material baseMaterial { get { return mAtlas != null ? mAtlas.spriteMaterial : null; } }

    UISpriteData GetAtlasSprite()
    {
        if (mSprite == null && mAtlas != null) mSprite = mAtlas.GetSprite(mSpriteName);
        return mSprite;
    }

    public override void MakePixelPerfect()
    {
        UISpriteData sprite = GetAtlasSprite();
        if (sprite == null) return;
        width = sprite.width;
        height = sprite.height;
    }

    /// <summary>
    /// The stub always draws one quad the widget's size, mapped to the sprite's whole rectangle,
    /// unlike NGUI, whose fill also draws sliced, tiled and filled sprites and applies the sprite's
    /// borders and padding.
    /// </summary>
    public override void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
    {
        Texture tex = mainTexture;
        if (tex == null || GetAtlasSprite() == null) return;
        Rect uv = NGUIMath.ConvertToTexCoords(new Rect(mSprite.x, mSprite.y, mSprite.width, mSprite.height), tex.width, tex.height);
        float w = width * 0.5f, h = height * 0.5f;
        verts.Add(new Vector3(-w, -h));
        verts.Add(new Vector3(-w, h));
        verts.Add(new Vector3(w, h));
        verts.Add(new Vector3(w, -h));
        uvs.Add(new Vector2(uv.xMin, uv.yMin));
        uvs.Add(new Vector2(uv.xMin, uv.yMax));
        uvs.Add(new Vector2(uv.xMax, uv.yMax));
        uvs.Add(new Vector2(uv.xMax, uv.yMin));
        for (int i = 0; i < 4; i++) cols.Add(color);
    }
}
