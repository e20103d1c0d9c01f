/*
 * In-match leave confirmation. OnShow pauses the game only in local play and shows a feature view.
 * OnCancle hides the dialog and resumes. OnLeave first tells the server and logs the early exit
 * when in a network match, then returns to the menu.
 */
using DG.Tweening;
using UnityEngine;

public class LeaveDlgCtr : DoTweenAnimationPanel {
    public UILabel dsp_UILabel;

    public void Leave() {
        // Set before OnBack2Menu so the menu scene can read it on entry.
        GameMgr.Instance().M_MenuSceneCtr.M_EnterShowBasePanel = true;
        GameMgr.Instance().M_PlaySceneCtr.OnBack2Menu();
        //reset game speed
        GameMgr.Instance().ResumeGame();
        Platform.HideFeatureView();
    }

    public void OnLeave() {
        if (GameData.Instance().poolData.isNetVs) {
            NetMgr.Instance().Leave(Leave_IsPlaying.Yes);
            //记录玩家中途退出比赛
            Flurry.Statis_Play_Leave(Flurry.LEAVE_REASON_LEAVEBTN);
        }
        Leave();
        Util3D.SetItemVisible(gameObject, false, true);
        m_IsVisible = false;

        AudioManager.PlaySound_Btn();
    }

    public void OnCancle() {
        Util3D.SetItemVisible(gameObject, false, true);
        // ResumeGame is called even in network matches, where OnShow did not pause.
        GameMgr.Instance().ResumeGame();
        m_IsVisible = false;

        AudioManager.PlaySound_Btn();
        Platform.HideFeatureView();
    }

    public void OnShow() {
        m_IsVisible = true;
        dsp_UILabel.text = "If you leave now, you will lose the game. Are you sure?";
        Util3D.SetItemVisible(gameObject, true, true);
        if (!GameData.Instance().poolData.isNetVs) {
            GameMgr.Instance().PauseGame();
        }

        Platform.ShowFeatureView();
    }

    public override void HideOver() {
        base.HideOver();
        m_IsVisible = false;
    }

    /// <summary>
    /// Keeps the flag false whenever the object is disabled by other code.
    /// </summary>
    void OnDisable() {
        m_IsVisible = false;
    }
}
