/*
 * Shows or hides the badge by enabling its sprite; a click only plays the button sound, and
 * subclasses can override all three methods.
 */
using UnityEngine;

/// <summary>
/// 带角标（badgeSprite）的按钮
/// </summary>
public class UIBadgeButton : MonoBehaviour
{
    public UISprite badgeSprite;

    public virtual void ShowBadge()
    {
        badgeSprite.enabled = true;
    }

    public virtual void HideBadge()
    {
        badgeSprite.enabled = false;
    }

    protected virtual void OnClick()
    {
        AudioManager.PlaySound_Btn();
    }
}
