/*
 * Builds atlas sprite names from an item type and id and assigns them to NGUI sprites. The three
 * item updaters share GetItemSpriteName: the plain and _S versions ask for small icons, _B asks
 * for big. Only coin and gem have a separate big name. Cue, VIP and mode names insert the number
 * into a fixed pattern.
 */
using UnityEngine;

/// <summary>
/// 物品、球杆、VIP、模式图标的图片名（物品类型见 Var.ITEM_TYPE_*）
/// </summary>
public class SpriteName
{
    public const string COIN = "Coin_icon";
    public const string GEM = "Gem_icon";
    public const string COIN_BIG = "Coin_icon2";
    public const string GEM_BIG = "Gem_icon2";

    public const string LIGTH_BG = "Light_BG";
    public const string UNLIGTH_BG = "Unlight_BG";

    public static void UpdateUISpriteName(int type, int id, UISprite sprite)
    {
        sprite.spriteName = GetItemSpriteName(type, id, false);
    }

    /// <summary>
    /// 大图标
    /// </summary>
    public static void UpdateUISpriteName_B(int type, int id, UISprite sprite)
    {
        sprite.spriteName = GetItemSpriteName(type, id, true);
    }

    /// <summary>
    /// 小图标
    /// </summary>
    public static void UpdateUISpriteName_S(int type, int id, UISprite sprite)
    {
        sprite.spriteName = GetItemSpriteName(type, id, false);
    }

    /// <summary>
    /// 按图片原始大小显示
    /// </summary>
    public static void UpdateSpriteOriginalSize(UISprite sprite)
    {
        sprite.MakePixelPerfect();
    }

    public static void SetSprite(UISprite sprite, string name)
    {
        sprite.spriteName = name;
    }

    public static void SetCueSprite(UISprite sprite, int cueId)
    {
        // Same pattern as the cue item name, so SetCueSprite(s, 7) matches
        // UpdateUISpriteName(Var.ITEM_TYPE_CUE, 7, s).
        sprite.spriteName = "Cue" + cueId;
    }

    /// <summary>
    /// e.g. level 3 gives "VIP_3_ICON"
    /// </summary>
    public static void UpdateVipSprite(UISprite sprite, int level)
    {
        sprite.spriteName = "VIP_" + level + "_ICON";
    }

    public static void UpdateVipSpriteSmall(UISprite sprite, int level)
    {
        sprite.spriteName = "VIP_" + level + "_S_ICON";
    }

    public static void UpdateVsModeSpriteName(int modeId, UISprite sprite)
    {
        sprite.spriteName = "VsMode_" + modeId;
    }

    static string GetItemSpriteName(int type, int id, bool big)
    {
        // The type picks the pattern, and coin, gem and both spin types ignore the id. For
        // example, cue 5 gives "Cue5" and box 2 gives "Box2".
        switch (type)
        {
            case Var.ITEM_TYPE_COIN:
                return big ? COIN_BIG : COIN;
            case Var.ITEM_TYPE_GEM:
                return big ? GEM_BIG : GEM;
            // Both spin types share one icon whatever the id.
            case Var.ITEM_TYPE_PLAY_SPIN:
            case Var.ITEM_TYPE_FESTIVAL_SPIN:
                return "S_Freeslot";
            case Var.ITEM_TYPE_CUE:
                return "Cue" + id;
            case Var.ITEM_TYPE_TABLE:
                return "Table" + id;
            case Var.ITEM_TYPE_BOX:
                return "Box" + id;
            case Var.ITEM_TYPE_FRAGMENT:
                return "Fragment" + id;
            case Var.ITEM_TYPE_ICON:
                return "Avatar" + id;
            case Var.ITEM_TYPE_ICON_FRAME:
                return "AvatarFrame" + id;
            default:
                // Activity items (letters, hamper coins...): one sprite per type and id.
                return "Item_" + type + "_" + id;
        }
    }
}
