/*
 * Holds the free and paid slot groups, reached through a static instance set in Awake. Awake binds
 * buttons, inits both groups and hides them. Show pushes the free slot onto the menu panel stack
 * and shows it. In PaySpin state it opens the paid slot at once. Otherwise Update waits for the
 * free slot's object to go inactive, then opens the paid slot if the state has become PaySpin.
 */
using UnityEngine;

/// <summary>
/// 转盘：免费转盘和付费转盘的节点（开始时都隐藏），打开转盘。
/// 没有免费次数时免费转盘不显示，转去付费转盘；免费次数用完、奖品领完后免费转盘关闭，接着打开付费转盘。
/// </summary>
public class SlotCtr : MonoBehaviour
{
    static SlotCtr g_Instance;

    public static SlotCtr Instance
    {
        get { return g_Instance; }
    }

    public SlotGroupCtrEx slotGroupCtrEx;
    public SlotGroupPayCtr slotGroupPayCtr;

    /// <summary>
    /// 免费转盘开着：它关掉时看要不要转去付费转盘
    /// </summary>
    bool freeShowing = false;

    void Awake()
    {
        g_Instance = this;
        BindButtons();
        slotGroupCtrEx.Init();
        slotGroupPayCtr.Init();
        Util3D.SetItemVisible(slotGroupCtrEx, false);
        Util3D.SetItemVisible(slotGroupPayCtr, false);
    }

    /// <summary>
    /// 免费转盘的关闭、规则、加倍按钮和付费转盘的关闭按钮的 onClick（转动按钮由转盘自己挂）
    /// </summary>
    void BindButtons()
    {
        Bind(slotGroupCtrEx.transform.Find("closeBtn"), slotGroupCtrEx.OnClose);
        Bind(slotGroupCtrEx.transform.Find("ruleBtn"), slotGroupCtrEx.ShowRuleDlg);
        Bind(slotGroupCtrEx.slotAwardBooster.boostButton.transform, slotGroupCtrEx.slotAwardBooster.OnBoost);
        Bind(slotGroupPayCtr.transform.Find("closeBtn"), slotGroupPayCtr.OnClose);
    }

    static void Bind(Transform button, EventDelegate.Callback onClick)
    {
        EventDelegate.Add(button.GetComponent<UIButton>().onClick, onClick);
    }

    /// <summary>
    /// 打开免费转盘（它在面板栈上；转去付费时自己出栈）
    /// </summary>
    public void Show()
    {
        GameMgr.Instance().M_MenuSceneCtr.AddPanel(slotGroupCtrEx);
        slotGroupCtrEx.ShowIn(0.5f);
        // The free slot is pushed and shown before this check, so in PaySpin both are shown in the
        // same call.
        if (slotGroupCtrEx.currState == SlotGroupCtrEx.SlotState.PaySpin)
        {
            ShowPay();
            return;
        }
        freeShowing = true;
    }

    /// <summary>
    /// 打开付费转盘（它自己进面板栈）
    /// </summary>
    public void ShowPay()
    {
        slotGroupPayCtr.ShowIn(0.5f);
    }

    void Update()
    {
        if (freeShowing && !slotGroupCtrEx.gameObject.activeSelf)
        {
            freeShowing = false;
            if (slotGroupCtrEx.currState == SlotGroupCtrEx.SlotState.PaySpin)
            {
                ShowPay();
            }
        }
    }
}
