using UnityEngine;

/// <summary>
/// 离线对战面板：和朋友（id 0）或电脑（id 1）对战的两张卡，球种（8球或9球）在打开时选定。
/// 底栏显示返回按钮。
/// </summary>
public class OffLineModesCtr : DoTweenAnimationPanel
{
    public OffLineModeCardBtn withPlayerCard;
    public OffLineModeCardBtn withAICard;

    /// <summary>
    /// 选中的球种是9球
    /// </summary>
    public bool isNineBall;

    void Awake()
    {
        // 人机卡和双人卡是两张：是同一张时，人机卡取 withAICard
        if (withAICard == withPlayerCard)
        {
            withAICard = transform.Find("withAICard").GetComponent<OffLineModeCardBtn>();
        }
        withPlayerCard.id = 0;
        withAICard.id = 1;
    }

    public void ShowIn(float duration, bool isNineBall)
    {
        this.isNineBall = isNineBall;
        base.ShowIn(duration);
        withPlayerCard.UpdateUI();
        withAICard.UpdateUI();
        GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.bottomGroupCtr.Show(true);
    }
}
