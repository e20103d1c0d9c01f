/*
 * Shows one versus mode as a card for challenging a friend. Init stores the mode and the friend,
 * works out whether both players meet the mode's level lock, and fills in the labels and sprites.
 * Pressing lights the card only when it is unlocked. Clicking an unlocked card with enough coins
 * sends the match request and closes the challenge dialog.
 */
using System;
using UnityEngine;

public class SimpleModeCard : MonoBehaviour
{
    public UISprite _3dMode;
    public UISprite guidelineSpt;
    public UISprite modeSprite;
    public UILabel entryFee;
    public UILabel prizeLabel;
    public GameObject lockObj;
    public UISprite lightSprite;
    private VsModeData data;
    private FriendData friendData;
    private bool isUnlocked = true;

    /// <summary>
    /// With either argument null the card is locked (there is nothing to challenge with) and its UI
    /// is not refreshed.
    /// </summary>
    public void Init(VsModeData data, FriendData friendData)
    {
        this.data = data;
        this.friendData = friendData;
        if (data == null || friendData == null) { isUnlocked = false; return; }
        isUnlocked = CheckUnlocked();
        UpdateUi();
    }

    void UpdateUi()
    {
        if (data == null) { return; }
        lockObj.SetActiveRecursively(!isUnlocked);
        entryFee.text = "EntryFee " + data.m_EntryFee;
        prizeLabel.text = data.m_Reward.ToString();
        _3dMode.enabled = VSRule.IsOnlyIn3dView(data.m_Rule);
        // Inverted: the guideline sprite shows when the rule has no guideline.
        guidelineSpt.enabled = !VSRule.IsHasGuidLine(data.m_Rule);
        SpriteName.UpdateVsModeSpriteName(data.m_Id, modeSprite);
        lightSprite.enabled = false;
    }

    bool CheckUnlocked()
    {
        if (Var.TEST) { return true; }
        int playerLevel = GameData.Instance().playerData.lv;
        int friendLevel = friendData.Level;
        int levelNeed = data.m_LockLv;
        // Both levels must reach m_LockLv; with a lock of 5, a player at 6 and a friend at 4, the
        // card stays locked. Var.TEST skips the check.
        return playerLevel >= levelNeed && friendLevel >= levelNeed ? true : false;
    }

    private void OnPress(bool isPressed)
    {
        if (isUnlocked)
        {
            lightSprite.enabled = isPressed;
        }
    }

    private void OnClick()
    {
        if (!isUnlocked) { return; }
        if (!DealMgr.Instance().IsCoinEnough(data.m_EntryFee))
        {
            return;
        }
        // Nothing is sent when coins are short, and the card then stays as it was.
        NetMgr.Instance().FriendMatchRequest_Request(friendData.UserId, data.m_Id);
        UIMgr2D.Instance().dlgPanelCtr.ChallengeFriendDlgCtr.OnClose();
        // The send time is stamped before the friend's entry is refreshed.
        friendData.SendChallengeTime = DateTime.Now;
        UIMgr2D.Instance().FriendDlgCtr.UpdateFriend(friendData.UserId);
    }
}
