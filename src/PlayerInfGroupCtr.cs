/*
 * Popup showing one player's profile during a game. Show fills the labels from a PlayerData and
 * pushes the popup onto the current scene's panel stack, so the scene's back key closes it before
 * anything else. Closing shrinks the content first and then hides the whole group.
 */
using UnityEngine;

/// <summary>
/// 玩家信息组（InfPanelCtr 的一部分）：对战中点头像时显示那个玩家的名字、等级、头像、国家和金币；
/// 内容（PlayerInfDlgContentCtr）缩放淡入淡出，关闭按钮和返回键关闭
/// </summary>
public class PlayerInfGroupCtr : DoTweenAnimationPanel
{
    public PlayerInfDlgContentCtr contentCtr;
    public UILabel name_UILabel;
    public UILabel lv_UILabel;
    public UISprite country_UISprite;
    public UILabel country_UILabel;
    public UILabel coin_UILabel;

    AvatarCtr avatarCtr;

    /// <summary>
    /// 关闭按钮的 onClick；开始时隐藏
    /// </summary>
    void Awake()
    {
        // Expects a child named closeBtn that carries a UIButton.
        EventDelegate.Add(transform.Find("closeBtn").GetComponent<UIButton>().onClick, OnClose);
        Util3D.SetItemVisible(this, false);
    }

    /// <summary>
    /// 内容里自己的头像在第一次显示时生成
    /// </summary>
    public void Show(PlayerData data)
    {
        if (avatarCtr == null)
        {
            // Built once and kept; later calls only refresh it through UpdateUi.
            avatarCtr = AvatarMgr.Instance.GenAvatarCtr();
            avatarCtr.name = "avatarCtr";
            Util3D.SetParent(contentCtr.transform, avatarCtr.transform);
        }
        Util3D.SetItemVisible(this, true);
        contentCtr.ShowIn(0.3f);
        name_UILabel.text = data.name;
        // e.g. lv 5 is shown as "Lv.5".
        lv_UILabel.text = "Lv." + data.lv;
        avatarCtr.UpdateUi(data);
        country_UISprite.spriteName = CountryData.GetIconNameById(data.region);
        country_UILabel.text = CountryData.GetDataById(data.region).m_CountryENName;
        coin_UILabel.text = data.coin.ToString();
        GameMgr.Instance().M_CurSceneCtr.AddPanel(this);
    }

    /// <summary>
    /// 内容收起后整组隐藏
    /// </summary>
    public override bool IOnBackHide()
    {
        // The callback is set before HideOut starts, so it is in place when the content's tween
        // ends.
        contentCtr.callBack_HideOver = HideOver;
        contentCtr.HideOut(0.3f);
        return true;
    }

    public override void OnClose()
    {
        AudioManager.PlaySound_Btn();
        GameMgr.Instance().M_CurSceneCtr.ClosePanel(this);
    }
}
