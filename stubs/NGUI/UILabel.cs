// Stands in for NGUI's UILabel (global namespace): a widget showing a text. Its printed size is
// measured with the stand-in font of NGUIText at the label's font size, unwrapped.
using UnityEngine;

public class UILabel : UIWidget
{
    [SerializeField] string mText = "";
    [SerializeField] int mFontSize = 16;

    public string text
    {
        get { return mText; }
        set
        {
            mText = value;
            mChanged = true;
        }
    }

    public Vector2 printedSize
    {
        get { return NGUIText.Measure(mText, mFontSize, float.MaxValue); }
    }

    // The widget takes the size of its printed text.
    public void AssumeNaturalSize()
    {
        Vector2 size = printedSize;
        width = Mathf.CeilToInt(size.x);
        height = Mathf.CeilToInt(size.y);
    }
}
