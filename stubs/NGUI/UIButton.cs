// Stands in for NGUI's UIButton (global namespace): a button's click delegates (onClick, run by a
// tap: see UICamera.Click), whether it takes taps (isEnabled) and its normal sprite (shown by the
// UISprite on the button's object, if any).
using System.Collections.Generic;
using UnityEngine;

public class UIButton : MonoBehaviour
{
    public List<EventDelegate> onClick = new List<EventDelegate>();

    [SerializeField] bool mIsEnabled = true;
    [SerializeField] string mNormalSprite;

    public bool isEnabled
    {
        get { return mIsEnabled; }
        set { mIsEnabled = value; }
    }

    public string normalSprite
    {
        get { return mNormalSprite; }
        set
        {
            mNormalSprite = value;
            UISprite[] sprites = GetComponents<UISprite>();
            if (sprites.Length > 0) sprites[0].spriteName = value;
        }
    }
}
