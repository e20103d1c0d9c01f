/*
 * Drives the friend button's badges. ShowBadge(BadgeType) turns on exactly one of the
 * friend-request, new-message and Facebook sprites and enables badgeSprite, while HideBadge turns
 * all three off. ShowOnlineNum and HideOnlineNum toggle an online count. Each time the button is
 * enabled, it asks the friend dialog to update the badge.
 */
using com.zenradex.proto;
using UnityEngine;

public class UIFriendBtn : UIBadgeButton
{
    public enum BadgeType
    {
        FriendRequest,
        NewMsg,
        Facebook,
    }

    public UISprite newMsgSprite;
    public UISprite newFriendReqSprite;
    public UISprite facebookSprite;
    public UISprite onlineSprite;
    public UILabel onlineLabel;

    void OnEnable()
    {
        UIMgr2D.Instance().FriendDlgCtr.UpdateBadge();
    }

    /// <summary>
    /// Left empty, so the inherited parameterless call shows nothing; the badge type must be passed
    /// through the overload.
    /// </summary>
    public override void ShowBadge()
    {
    }

    public void ShowBadge(BadgeType type)
    {
        switch (type)
        {
            case BadgeType.FriendRequest:
                newFriendReqSprite.gameObject.SetActiveRecursively(true);
                newMsgSprite.gameObject.SetActiveRecursively(false);
                facebookSprite.gameObject.SetActiveRecursively(false);
                break;
            case BadgeType.NewMsg:
                newFriendReqSprite.gameObject.SetActiveRecursively(false);
                newMsgSprite.gameObject.SetActiveRecursively(true);
                facebookSprite.gameObject.SetActiveRecursively(false);
                break;
            case BadgeType.Facebook:
                newFriendReqSprite.gameObject.SetActiveRecursively(false);
                newMsgSprite.gameObject.SetActiveRecursively(false);
                facebookSprite.gameObject.SetActiveRecursively(true);
                break;
        }
        // Runs for any value, so a value outside the three cases enables badgeSprite without
        // changing the type sprites.
        badgeSprite.enabled = true;
    }

    public override void HideBadge()
    {
        // Only the three type sprites are turned off; badgeSprite is left as it is.
        newFriendReqSprite.gameObject.SetActiveRecursively(false);
        newMsgSprite.gameObject.SetActiveRecursively(false);
        facebookSprite.gameObject.SetActiveRecursively(false);
    }

    public void ShowOnlineNum(int num)
    {
        onlineSprite.gameObject.SetActiveRecursively(true);
        onlineLabel.text = num.ToString();
    }

    public void HideOnlineNum()
    {
        onlineSprite.gameObject.SetActiveRecursively(false);
    }

    protected override void OnClick()
    {
        base.OnClick();
    }
}
