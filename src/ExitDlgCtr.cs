/*
 * Exit confirmation panel that appears and disappears instantly, without tweens, and can show a
 * small full-screen ad alongside it. The showAD value recorded in ShowIn controls two things: the
 * vertical layout of the title and buttons, and whether HideOut hides the ad. OnLayOut_CloseAD
 * clears it when the ad goes away early.
 */
using DG.Tweening;
using UnityEngine;

public class ExitDlgCtr : DoTweenAnimationPanel
{
    public UIWidget titleWidget;

    public UIWidget btnWidget;

    /// <summary>
    /// Set by ShowIn and cleared by OnLayOut_CloseAD; HideOut calls HideFullScreenSmall only while
    /// it is true.
    /// </summary>
    private bool showAD = false;

    /// <summary>
    /// Fixed local y positions; the _AD pair applies while an ad is shown, the _NO_AD pair
    /// otherwise.
    /// </summary>
    private float title_Y_NO_AD = 39.42506f;
    private float title_Y_AD = 178.4322f;

    private float btn_Y_NO_AD = -82.69717f;
    private float btn_Y_AD = -180.9635f;


    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }

    public void ShowIn(float duration, bool showAD)
    {
        // A repeat call while visible is ignored, so showAD and the layout stay as they were.
        if (m_IsVisible)
            return;

        this.showAD = showAD;
        Util3D.SetItemVisible(this, true);
        LayOut();

        if (showAD)
        {
            Platform.ShowFullScreenExitSmall();
        }
        m_IsVisible = true;
    }

    public void HideOut(float duration)
    {
        if (showAD)
        {
            Platform.HideFullScreenSmall();
        }

        m_IsVisible = false;
        Util3D.SetItemVisible(this, false);
    }

    /// <summary>
    /// Only the y of each widget's local position changes; x and z are kept.
    /// </summary>
    private void LayOut()
    {
        Vector3 localPos_title = titleWidget.transform.localPosition;
        Vector3 localPos_btn = btnWidget.transform.localPosition;

        localPos_title.y = showAD ? title_Y_AD : title_Y_NO_AD;
        localPos_btn.y = showAD ? btn_Y_AD : btn_Y_NO_AD;

        titleWidget.transform.localPosition = localPos_title;
        btnWidget.transform.localPosition = localPos_btn;
    }

    public void OnLayOut_CloseAD()
    {
        showAD = false;
        LayOut();
    }

    public void OnMoreGame()
    {
        HideOut(0.5f);
        UIMgr2D.Instance().menuPanelCtr.OnMoreGame();
        AudioManager.PlaySound_Btn();
    }

    public void OnOk()
    {
        m_IsVisible = false;
        // Exits through GameMgr without going through HideOut.
        GameMgr.Instance().Exit();
        AudioManager.PlaySound_Btn();
    }

    public void OnCancel()
    {
        HideOut(0.5f);
        AudioManager.PlaySound_Btn();
    }
}
