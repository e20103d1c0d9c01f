// Stands in for NGUI's UIBasicSprite (global namespace): a widget drawn from an image, with the
// share of it shown (fillAmount, 0..1).
using UnityEngine;

public abstract class UIBasicSprite : UIWidget
{
    [SerializeField] float mFillAmount = 1f;

    public float fillAmount
    {
        get { return mFillAmount; }
        set { mFillAmount = Mathf.Clamp01(value); mChanged = true; }
    }
}
