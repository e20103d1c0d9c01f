/*
 * Drives one avatar widget: Awake hooks its own UIButton so taps are forwarded to OnClick, and the
 * UpdateUi overloads map player or friend records onto the icon, the frame and the Facebook mark.
 */
using System;
using UnityEngine;
using PeldeRia.ConfigData;

/// <summary>
/// 头像：背景、头像图标（AvatarIcon 表）、头像框（AvatarFrame 表）和 Facebook 标记；点击时调用 OnClick
/// </summary>
public class AvatarCtr : MonoBehaviour
{
    public UISprite bgSprite;
    public UISprite iconSprite;
    public UISprite frameSprite;
    public UISprite facebookSprite;

    public Action OnClick;

    void Awake()
    {
        // Needs a UIButton on the same object; Click is registered once, so assigning a different
        // OnClick later still takes effect.
        EventDelegate.Add(GetComponent<UIButton>().onClick, Click);
    }

    void Click()
    {
        if (OnClick != null)
        {
            OnClick();
        }
    }

    /// <summary>
    /// 不是自己回合时变暗
    /// </summary>
    public void SetEnabled(bool enabled)
    {
        // Only the background, icon and frame are dimmed; the Facebook mark keeps its alpha.
        float alpha = enabled ? 1f : 0.5f;
        bgSprite.alpha = alpha;
        iconSprite.alpha = alpha;
        frameSprite.alpha = alpha;
    }

    public void UpdateUi(PlayerData data)
    {
        UpdateUi(data.id, data.faceBookId, data.avatar_id, data.AvatarFrameId, data.IsFacebookIdValid(), true);
    }

    public void UpdateUi(FriendData data)
    {
        // A friend counts as Facebook when ThirdId is not empty.
        UpdateUi(data.UserId, data.ThirdId, data.IconId, data.IconFrameId, !string.IsNullOrEmpty(data.ThirdId), true);
    }

    public void UpdateUi(string id, string thirdId, int iconId, int iconFrameId, bool isFacebook, bool showFrame)
    {
        iconSprite.spriteName = AvatarIconData.GetAvatarIconDataById(iconId).m_name;
        AvatarFrameData frame = AvatarFrameData.GetDataById(iconFrameId);
        // An unknown frame id hides the frame and leaves its old sprite name in place.
        Util3D.SetItemVisible(frameSprite, showFrame && frame != null);
        if (frame != null)
        {
            frameSprite.spriteName = frame.m_name;
        }
        Util3D.SetItemVisible(facebookSprite, isFacebook);
    }
}
