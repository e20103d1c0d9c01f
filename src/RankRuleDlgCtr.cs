/*
 * Shows a sliding rules dialog whose content depends on the type number passed to ShowIn: type 4
 * shows league information with overview and rule tabs plus seven league rows, and any other type
 * shows only the rule text. ShowIn records the type, builds the rows once through Init, then calls
 * UpdateUI, which sets the title, the text and the tab state. The panel slides from y 500 down to
 * 0 and slides out to -500. Both tween sequences are built on first use and restarted afterwards,
 * and HideOver hides the panel when the slide-out finishes.
 */
using UnityEngine;
using DG.Tweening;
using System;

public class RankRuleDlgCtr : DoTweenAnimationPanel
{
    public UILabel title_UILabel;
    public UILabel rule_UILabel;

    public GameObject content_OverView;
    public GameObject content_Rule;
    /// <summary>
    /// Type from the last ShowIn call; UpdateUI and UpdateUI_Title both read it.
    /// </summary>
    int m_Type = 0;
    public GameObject content;
    LeagueItem[] m_Items;
    bool _inited = false;

    public SimpleBtn overviewBtn;
    public SimpleBtn ruleBtn;
    public int startY = 54;
    public int spanY = 50;

    /// <summary>
    /// Runs only once; m_Items stays null until then, so UpdateUI must not run for type 4 before
    /// Init has run.
    /// </summary>
    private void Init()
    {
        if (_inited)
        {
            return;
        }

        _inited = true;

        int maxCount = 7;

        m_Items = new LeagueItem[maxCount];

        GameObject resource = ResourceMgr.Instance().M_ObjResourceMgr.m_LeagueItem_Prefab;

        // Each row is parented under the overview content, placed by LayoutItem and left inactive.
        for (int i = 0; i < maxCount; i++)
        {
            GameObject item = Instantiate(resource) as GameObject;
            m_Items[i] = item.GetComponent<LeagueItem>();
            Util3D.SetParent(content_OverView.transform, item.transform);

            LayoutItem(m_Items[i], i);

            item.SetActiveRecursively(false);
        }
    }
    /// <summary>
    /// Stacks rows downward from startY: with the defaults 54 and 50, row 0 sits at y 54, row 3 at
    /// 54 - 150 = -96 and row 6 at -246.
    /// </summary>
    void LayoutItem(LeagueItem item, int locId)
    {
        Vector3 pos = Vector3.zero;

        pos.y = startY - locId * spanY;

        item.transform.localPosition = pos;
    }
    /// <summary>
    /// 返回事件
    /// </summary>
    /// <returns>true,屏蔽返回; false,直接返回</returns>
    public override bool IOnBackHide()
    {
        HideOut(.5f);
        return true;
    }
    void Awake()
    {
        overviewBtn.Callback_TouchDown = OnOverview;
        ruleBtn.Callback_TouchDown = OnRule;
    }
    public virtual void ShowIn(float duration, int Type)
    {
        m_Type = Type;

        // The content is put back above the view on every call, so the slide always starts from
        // the same place.
        Vector3 pos = new Vector3(0f, 500, 0f);
        content.transform.localPosition = pos;

        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            // SetAutoKill(false) keeps the sequence alive so that later calls can restart it
            // instead of building a new one.
            m_ShowInSequence.Append(content.transform.DOLocalMoveY(0, duration, false)).SetAutoKill(false).OnComplete(this.ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }

        // Init must come before UpdateUI, which indexes m_Items for type 4.
        Init();

        Util3D.SetItemVisible(this, true);

        UpdateUI();

        m_Showing = true;
    }

    public virtual void HideOut(float duration)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence.Append(content.transform.DOLocalMoveY(-500.0f, duration, false)).SetAutoKill(false).OnComplete(this.HideOver);
        }
        else
        {
            m_HideOutSequence.Restart(true);
        }
    }
    public override void HideOver()
    {
        M_Showing = false;
        Util3D.SetItemVisible(this, false);
        m_Showing = false;
    }
    public virtual void OnClose()
    {
        OnBack();
        AudioManager.PlaySound_Btn();
    }
    public void OnBack()
    {
        GameMgr.Instance().M_CurSceneCtr.OnBack();
    }
    public void UpdateUI()
    {
        UpdateUI_Title();

        // Only type 4 shows the tab buttons; any other type shows just the rule content with both
        // buttons hidden.
        bool isOverView = m_Type == 4;

        Util3D.SetItemVisible(content_OverView, isOverView);
        Util3D.SetItemVisible(content_Rule, !isOverView);

        Util3D.SetItemVisible(overviewBtn, isOverView);
        Util3D.SetItemVisible(ruleBtn, isOverView);

        if (isOverView)
        {
            rule_UILabel.text = ("There are 7 league tiers to climb.\n" +
            "Your leauge tier is based on your level at the start of the week.\n" +
            "You can move up to the next tier by earning XP and upgrading your level.\n" +
            "Finish in the top 3 to win a prize!\n" +
            "At the end of each week, come back to check if you have won a league prize, or you have been promoted to the next tier!\n" +
            "[00ff00]If you play with the same opponent more than once in a week, only the winnings from the 1st match are counted.[-]");

            // Opens on the overview tab and highlights its button each time the dialog is shown.
            OnOverview();

            for (int i = 0; i < m_Items.Length; i++)
            {
                m_Items[i].UpdateUI(i);
            }
        }
        else
        {
            rule_UILabel.text = ("Rank is based on total weekly winnings.\n\nFinish in the top 3 to win a prize!\n\nAt the end of the week, come back to check if you have won a prize! \n\nYou need to open the app to claim your prize.\n\n" +
            "[00ff00]If you play with the same opponent more than once in a week, only the winnings from the 1st match are counted.[-]");
        }
    }

    private void UpdateUI_Title()
    {
        // Types other than 1, 2 and 4 leave whatever title was set before.
        switch (m_Type)
        {
            case 1:
                title_UILabel.text = "RANK RULE ";
                break;
            case 2:
                title_UILabel.text = "RANK RULE";
                break;
            case 4:
                title_UILabel.text = "LEAGUE INFORMATION";
                break;
            default:
                break;
        }
    }


    void OnOverview()
    {
        Util3D.SetItemVisible(content_OverView, true);
        Util3D.SetItemVisible(content_Rule, false);

        LightBtn(1);
    }

    void OnRule()
    {
        Util3D.SetItemVisible(content_OverView, false);
        Util3D.SetItemVisible(content_Rule, true);

        LightBtn(2);
    }

    /// <summary>
    /// Id 1 lights the overview button and 2 lights the rule button; any other id unlights both.
    /// </summary>
    private void LightBtn(int id)
    {
        overviewBtn.bg_UISprite.spriteName = (id == 1 ? SpriteName.LIGTH_BG : SpriteName.UNLIGTH_BG);
        ruleBtn.bg_UISprite.spriteName = (id == 2 ? SpriteName.LIGTH_BG : SpriteName.UNLIGTH_BG);
    }
}
