using UnityEngine;

/// <summary>
/// 菜单顶栏：玩家名字、等级、金币；离线时的连接按钮
/// </summary>
public class TopGroupCtr : DoTweenAnimationPanel
{
    public UILabel name_UILabel;
    public UILabel lv_UILabel;
    public UILabel coin_UILabel;

    public ConnectBtn connectBtn;
    public PromotBtn PromotBtn;

    void Awake()
    {
        EventDelegate.Add(connectBtn.connectBtn.onClick, connectBtn.OnConnect);
    }

    public void UpdateUI()
    {
        PlayerData playerData = GameData.Instance().playerData;
        name_UILabel.text = playerData.name;
        lv_UILabel.text = "Lv." + playerData.lv;
        coin_UILabel.text = playerData.coin.ToString();
        connectBtn.UpdateUI();
    }

    public void Show()
    {
        Util3D.SetItemVisible(this, true);
        m_IsVisible = true;
        UpdateUI();
    }

    /// <summary>
    /// 和底栏一样只移到 endPot，不隐藏
    /// </summary>
    public void Hide()
    {
        m_IsVisible = false;
        transform.localPosition = endPot;
    }
}
