/*
 * Menu top bar: Awake wires the connect and festival button clicks once. UpdateUI copies name,
 * level and coin from the shared player data and refreshes the connect button. It shows the
 * festival button only when the midsummer module exists and its CanShowFestival is true. Show
 * activates the bar before refreshing it. Hide only marks the bar invisible and parks it at
 * endPot.
 */
using PeldeRia.VALVIVIO.Framework;
using UnityEngine;

/// <summary>
/// 菜单顶栏：玩家名字、等级、金币；离线时的连接按钮；节日入口（节日开着时显示）
/// </summary>
public class TopGroupCtr : DoTweenAnimationPanel
{
    public UILabel name_UILabel;
    public UILabel lv_UILabel;
    public UILabel coin_UILabel;

    public ConnectBtn connectBtn;
    public PromotBtn PromotBtn;
    public UIButton festivalBtn;

    void Awake()
    {
        EventDelegate.Add(connectBtn.connectBtn.onClick, connectBtn.OnConnect);
        EventDelegate.Add(festivalBtn.onClick, OnFestival);
    }

    /// <summary>
    /// 节日入口：字母节日（FestivalModule 收到了它的活动）开着时打开它的页面，否则打开仲夏节日页面
    /// </summary>
    void OnFestival()
    {
        FestivalModule festival = ModuleManager.Instance.GetModule(ModuleDef.FestivalModule) as FestivalModule;
        // A negative FestivalId, or no festival module at all, falls back to the midsummer page.
        string module = festival != null && festival.FestivalId >= 0 ? ModuleDef.FestivalModule : ModuleDef.MidsummerModule;
        ModuleManager.Instance.SendMessage(module, "Show", string.Empty);
    }

    public void UpdateUI()
    {
        PlayerData playerData = GameData.Instance().playerData;
        name_UILabel.text = playerData.name;
        // For level 12 this shows "Lv.12".
        lv_UILabel.text = "Lv." + playerData.lv;
        coin_UILabel.text = playerData.coin.ToString();
        connectBtn.UpdateUI();
        MidsummerModule midsummer = ModuleManager.Instance.GetModule(ModuleDef.MidsummerModule) as MidsummerModule;
        Util3D.SetItemVisible(festivalBtn, midsummer != null && midsummer.CanShowFestival);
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
