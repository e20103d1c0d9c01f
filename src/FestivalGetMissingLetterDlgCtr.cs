/*
 * Dialog shown when letters are missing. It stores the missing items and shows the festival coin
 * balance, which stays up to date through a subscription made once and applied only while visible.
 * OnBuyMissing opens the letter-buying dialog preset with the missing letters. It also sets that
 * dialog's onBuySuccess to close that dialog and then this one. OnOpenBox goes back twice. The
 * show and hide animations are cached sequences, so only the first call's duration is used.
 */
using DG.Tweening;
using PeldeRia.VALVIVIO.Framework;
using UnityEngine;

public class FestivalGetMissingLetterDlgCtr : DoTweenAnimationPanel
{
    private bool registered;
    public GameObject content;
    public UILabel coinNumLabel;
    /// <summary>
    /// The missing items are replaced on every ShowIn.
    /// </summary>
    private com.zenradex.proto.CCItem[] lackLetters;

    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }

    public void ShowIn(float duration, params com.zenradex.proto.CCItem[] datas)
    {
        GameMgr.Instance().M_MenuSceneCtr.AddPanel(this);

        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(FadeIn(duration)).Join(content.transform.DOScale(1.1f, 0.2f)).Append(content.transform.DOScale(1.0f, 0.2f))
                            .SetAutoKill(false).OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }

        Util3D.SetItemVisible(this, true);
        m_IsVisible = true;
        lackLetters = datas;
        coinNumLabel.text = (ServiceModule<ModuleManager>.Instance.GetModule(ModuleDef.FestivalModule) as FestivalModule).Model.CoinNum.ToString();
        RegisterEvents();

    }

    private void RegisterEvents()
    {
        if (registered) return;
        registered = true;
        (ServiceModule<ModuleManager>.Instance.GetModule(ModuleDef.FestivalModule) as FestivalModule).Model.onCoinNumChanged += UpdateCoinNum;
    }

    private void UpdateCoinNum(int num)
    {
        if (!m_IsVisible) return;
        coinNumLabel.text = num.ToString();
    }

    public override void HideOut(float duration)
    {
        // Visibility is cleared when the hide starts, so coin updates stop right away.
        m_IsVisible = false;
    	if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence.Append(content.transform.DOScale(1.1f, 0.2f))
                    .Append(content.transform.DOScale(0.4f, 0.5f))
                    .Join(FadeOut(duration)).SetAutoKill(false)
                .OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart(true);
        }
    }

    /// <summary>
    /// Unlike the other handlers, closing plays no sound.
    /// </summary>
    public override void OnClose()
    {
        m_IsVisible = false;
        GameMgr.Instance().M_CurSceneCtr.OnBack();
    }

    public void OnOpenBox()
    {
        AudioManager.PlaySound_Btn();
        // OnBack is called twice, going back two levels instead of one.
        GameMgr.Instance().M_CurSceneCtr.OnBack();
        GameMgr.Instance().M_CurSceneCtr.OnBack();
    }

    public void OnBuyMissing()
    {
        AudioManager.PlaySound_Btn();
        // With a null or empty list, only the sound plays.
        if (lackLetters != null && lackLetters.Length > 0)
        {
            UIMgr2D.Instance().dlgPanelCtr.FestivalGetLetterDlgCtr.ShowIn(0.4f, lackLetters);
            // The callback is set after ShowIn; the buy dialog reads it only when a purchase
            // response arrives.
            UIMgr2D.Instance().dlgPanelCtr.FestivalGetLetterDlgCtr.onBuySuccess = () =>
            {
                // The buy dialog is closed first, then this one, and each close calls OnBack once.
                UIMgr2D.Instance().dlgPanelCtr.FestivalGetLetterDlgCtr.OnClose();
                OnClose();
            };
        }
    }

    public void OnMoreCoin()
    {
        AudioManager.PlaySound_Btn();
        UIMgr2D.Instance().dlgPanelCtr.ShowCoinDlg();
    }
}
