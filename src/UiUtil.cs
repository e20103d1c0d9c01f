using UnityEngine;

/// <summary>
/// 界面小工具
/// </summary>
public class UiUtil
{
    /// <summary>
    /// Sprite at its atlas size, then scaled so its longer side is size, e.g. 80x40 at 41 gives
    /// 41x20.
    /// </summary>
    public static void ScaleSprite(UISprite sprite, int size)
    {
        sprite.MakePixelPerfect();
        int max = Mathf.Max(sprite.width, sprite.height);
        if (max > 0)
        {
            int w = sprite.width * size / max;
            int h = sprite.height * size / max;
            sprite.width = w;
            sprite.height = h;
        }
    }

    /// <summary>
    /// The text of the label shown on the sprite (its child).
    /// </summary>
    public static void SetSpriteText(UISprite sprite, string text)
    {
        sprite.GetComponentInChildren<UILabel>().text = text;
    }

    public static void SetButtonText(UIButton button, string text)
    {
        button.GetComponentInChildren<UILabel>().text = text;
    }

    /// <summary>
    /// With a VIP ratio the label shows the sum, e.g. " 100 x 1.5 = 150"; without, "x100".
    /// </summary>
    public static void SetRewardLabelTxt(UILabel label, int num, int preNum, float vipBet)
    {
        if (vipBet > 0)
        {
            label.text = " " + preNum + " x " + vipBet + " = " + num;
        }
        else
        {
            label.text = "x" + num;
        }
    }

    public static void SetEnable(UIButton button, bool enable)
    {
        button.isEnabled = enable;
    }

    /// <summary>
    /// count copies of the prefab at resPath, each put under parent.
    /// </summary>
    public static GameObject[] LoadGos(string resPath, int count, Transform parent)
    {
        GameObject prefab = Resources.Load(resPath) as GameObject;
        GameObject[] gos = new GameObject[count];
        for (int i = 0; i < count; i++)
        {
            gos[i] = GameObject.Instantiate(prefab) as GameObject;
            Util3D.SetParent(parent, gos[i].transform);
        }
        return gos;
    }
}
