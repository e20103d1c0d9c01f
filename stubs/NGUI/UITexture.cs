// Stands in for NGUI's UITexture (global namespace): a widget showing a whole texture, with the
// material it is drawn with (none: NGUI's default shader).
using UnityEngine;

public class UITexture : UIBasicSprite
{
    [SerializeField] Texture mTexture;
    [SerializeField] Material mMat;

    public Texture mainTexture
    {
        get { return mTexture; }
        set { mTexture = value; mChanged = true; }
    }

    public Material material
    {
        get { return mMat; }
        set
        {
            mMat = value;
            ResetDrawCall();
        }
    }

    internal override Material baseMaterial { get { return mMat; } }
}
