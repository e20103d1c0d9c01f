/*
 * Fills one reward slot: first the count label through UiUtil, then an icon atlas, sprite, size
 * and display name chosen by item type. Box rewards build their sprite name from the id. Alphabet
 * and sock rewards let SpriteName pick the sprite and size the icon from its source pixels.
 * Unknown types change only the count label and the shared ScaleSprite call.
 */
using UnityEngine;

public class PackRewardItem : MonoBehaviour
{
    public UISprite icon_UISprite;
    public UILabel name_UILabel;
    public UILabel num_UILabel;

    public void UpdateUI(int type, int id, int num, int preNum, float vipBet)
    {
        UiUtil.SetRewardLabelTxt(num_UILabel, num, preNum, vipBet);
        // Applied for every type first; the coin, gem, free spin and box cases then set width and
        // height directly, and the star case rescales to 75.
        UiUtil.ScaleSprite(icon_UISprite, 120);
        switch (type)
        {
            case (int)ItemType.IT_COIN:
                name_UILabel.text = "Coin";

                icon_UISprite.atlas = UIMgr2D.Instance().itemsAltas;

                icon_UISprite.spriteName = "Coin_icon2";
                icon_UISprite.width = 132;
                icon_UISprite.height = 74;

                break;
            case (int)ItemType.IT_GEM:
                name_UILabel.text = "Gold Bar";
                icon_UISprite.atlas = UIMgr2D.Instance().itemsAltas;

                icon_UISprite.spriteName = "Gem_icon2";
                icon_UISprite.width = 132;
                icon_UISprite.height = 74;

                break;
            case (int)ItemType.IT_FREESPIN:
                name_UILabel.text = "Free Spin";
				icon_UISprite.atlas = UIMgr2D.Instance().SlotAtlas;
                icon_UISprite.spriteName = "S_Freeslot";
                icon_UISprite.width = 60;
                icon_UISprite.height = 60;
                break;
            case (int)ItemType.IT_PROB:
                name_UILabel.text = GetBoxName(id);
                icon_UISprite.atlas = UIMgr2D.Instance().menuAtlas;
                icon_UISprite.spriteName = "Box" + id;
                icon_UISprite.width = 88;
                icon_UISprite.height = 88;
                break;
            case (int)ItemType.IT_MATCH_STAR:
                // The star case leaves the name blank and has no fixed size, relying on the 75
                // rescale.
                name_UILabel.text = string.Empty;
                icon_UISprite.spriteName = "AC_Star_ICON";
                icon_UISprite.atlas = UIMgr2D.Instance().EventAtlas;
                UiUtil.ScaleSprite(icon_UISprite, 75);
                break;
            case (int)ItemType.IT_ALPHABET:
                SpriteName.UpdateUISpriteName(type, id, icon_UISprite);
                // MakePixelPerfect sizes the widget to the chosen sprite's pixel dimensions.
                icon_UISprite.MakePixelPerfect();
                 // These two cases replace the text from SetRewardLabelTxt with the plain count.
                 num_UILabel.text = num.ToString();
                name_UILabel.text = "Alphabet";
                break;
            case (int)ItemType.IT_SOCK:
                SpriteName.UpdateUISpriteName(type, id, icon_UISprite);
                icon_UISprite.MakePixelPerfect();
                num_UILabel.text = num.ToString();
                name_UILabel.text = "Sock";
                break;
            default:
                break;
        }

      
    }

    /// <summary>
    /// Box ids 0 and 1 have their own names; any other id, negative ones included, is shown as
    /// "Epic Box".
    /// </summary>
    private string GetBoxName(int boxId)
    {
        if (boxId == 0)
        {
            return "Normal Box";
        }
        else if (boxId == 1)
        {
            return "Rare Box";
        }
        else
        {
            return "Epic Box";
        }
    }
}
