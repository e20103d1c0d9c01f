/*
 * Main menu panel that fades in and out with the shared top and bottom bars and drives the main
 * scroll list and the more-game hint. ShowIn and HideOut reuse stored DOTween sequences.
 * FirstShowIn plays a one-shot eased sequence when no show sequence is stored yet, and opens the
 * list at card 0. Show can skip animation entirely. Visibility is set as showing starts but
 * cleared only when the hide animation completes.
 */
using UnityEngine;

using DG.Tweening;
using SGF;
using Google.ProtocolBuffers.Collections;

/// <summary>
/// 主菜单
/// </summary>
public class MenuMainGroupCtr : DoTweenAnimationPanel
{
    /// <summary>
    /// 主菜单滚动面板
    /// </summary>
    public MainGroupDragCtr mainGroupDragCtr;

    public UISprite moreGameTip_UISprite;          // more game 提示 

    public override void IOnBackShow()
    {
        Debug.LogError("MenuMainGroupCtr BackShow: " + GameMgr.Instance().IsInPlay());
        // No reshow while a game is in play.
        if (GameMgr.Instance().IsInPlay())
            return;
        ShowIn(1f);
    }

    public void ShowIn(float duration)
    {

        this.Log("ShowIn");
        TopGroupCtr topGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.topGroupCtr;
        BottomGroupCtr bottomGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.bottomGroupCtr;

        // Built once with auto-kill off and replayed with Restart; later duration arguments are
        // ignored.
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(FadeIn(duration)).Join(topGroupCtr.MoveIn(duration)).Join(bottomGroupCtr.MoveIn(duration))
                .OnComplete(ShowOver).SetAutoKill(false);
        }
        else
        {
            m_ShowInSequence.Restart();
        }
        Util3D.SetItemVisible(this, true);
        topGroupCtr.Show();
        // The main menu passes false to the bottom bar, where the tour panel passes true.
        bottomGroupCtr.Show(false);
        m_IsVisible = true;
        // Reopens the list at the card last selected rather than at the first one.
        UpdateUI(mainGroupDragCtr.M_CurSelectedId);
        UIMgr2D.Instance().menuPanelCtr.CheckPush();
    }

    /// <summary>
    /// 初次进入 淡入(要重置一下panel 位置)
    /// </summary>
    public void FirstShowIn(float duration)
    {
        TopGroupCtr topGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.topGroupCtr;
        BottomGroupCtr bottomGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.bottomGroupCtr;

        // With auto-kill on and the field cleared right after, this sequence plays once and is
        // discarded, so the next ShowIn builds its own reusable one; if a stored sequence already
        // exists, it is restarted instead, without the InSine ease.
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(FadeIn(duration).SetEase(Ease.InSine)).Join(topGroupCtr.MoveIn(duration)).Join(bottomGroupCtr.MoveIn(duration))
                .OnComplete(ShowOver).SetAutoKill(true);
            m_ShowInSequence = null;
        }
        else
        {
            m_ShowInSequence.Restart();
        }
        Util3D.SetItemVisible(this, true);
        topGroupCtr.Show();
        bottomGroupCtr.Show(false);
        // First entry always opens at card 0, which is EightBall1V1.
        UpdateUI(0);
        m_IsVisible = true;
    }

    /// <summary>
    /// 淡出
    /// </summary>
    public void HideOut(float duration)
    {
        TopGroupCtr topGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.topGroupCtr;
        BottomGroupCtr bottomGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.bottomGroupCtr;

        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence.Append(FadeOut(duration)).Join(topGroupCtr.MoveOut(duration)).Join(bottomGroupCtr.MoveOut(duration))
                .OnComplete(HideOver).SetAutoKill(false);
        }
        else
        {
            m_HideOutSequence.Restart();
        }

    }



    public override void ShowOver()
    {
        base.ShowOver();
        // If a game started during the fade-in, the bars revealed by ShowIn are hidden again.
        if (GameMgr.Instance().IsInPlay())
        {
            TopGroupCtr topGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.topGroupCtr;
            BottomGroupCtr bottomGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.bottomGroupCtr;
            topGroupCtr.Hide();
            bottomGroupCtr.Hide();
        }
    }

    public override void HideOver()
    {
        base.HideOver();
        Util3D.SetItemVisible(this, false);
        // Cleared only after the fade-out, so UpdateUI_Out still refreshes while the hide
        // animation runs.
        m_IsVisible = false;

        TopGroupCtr topGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.topGroupCtr;
        BottomGroupCtr bottomGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.bottomGroupCtr;
        topGroupCtr.Hide();
        bottomGroupCtr.Hide();
    }

    /// <summary>
    /// 更新界面数据 跳转的时候 才会用到
    /// </summary>
    public void UpdateUI_Out()
    {
        // A hidden panel is not refreshed; the hint shows only when online play is on and
        // more-game has not yet been seen.
        if (m_IsVisible)
        {
            mainGroupDragCtr._Reset();
            bool isShow = !GameData.Instance().netData.playOnOffline && !GameData.Instance().settingData.isShowedMoreGame;
            Util3D.SetItemVisible(moreGameTip_UISprite, isShow);
        }
    }

    /// <summary>
    /// 更新界面数据
    /// </summary>
    public void UpdateUI(int cardId)
    {
        mainGroupDragCtr.Show(cardId);
        if (!GameData.Instance().settingData.isShowedMoreGame)
        {
            // The hint appears only if more-game is unseen and the game is not in offline play.
            Util3D.SetItemVisible(moreGameTip_UISprite, true && !GameData.Instance().netData.playOnOffline);
        }
        else
        {
            Util3D.SetItemVisible(moreGameTip_UISprite, false);
        }
    }

    /// <summary>
    /// 更新界面数据
    /// </summary>
    public void UpdateUI_AddMainPanelOnly()
    {
        // Refreshes the list at the current selection and updates the bars' contents without any
        // animation.
        mainGroupDragCtr.Show(mainGroupDragCtr.M_CurSelectedId);
        TopGroupCtr topGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.topGroupCtr;
        BottomGroupCtr bottomGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.bottomGroupCtr;
        topGroupCtr.UpdateUI();
        bottomGroupCtr.UpdateUI();
    }

    /// <summary>
    /// 隐藏更多游戏提示
    /// </summary>
    public void HideMoreGameTip()
    {
        Util3D.SetItemVisible(moreGameTip_UISprite, false);
    }

    /// <summary>
    /// 显示
    /// </summary>
    public void Show(bool isAnimation, float duration, int cardId)
    {
        if (isAnimation)
        {
             ShowIn(duration);
        }
        else
        {
            Util3D.SetItemVisible(this, true);
            // The instant path forces full alpha, since no fade runs; unlike ShowIn it neither
            // shows the bars nor calls CheckPush.
            gameObject.GetComponent<UIWidget>().alpha = 1;
            UpdateUI(cardId);
            m_IsVisible = true;
        }
    }
}
