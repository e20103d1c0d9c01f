/*
 * Facebook connect prompt that scales its content in and out with DOTween and stores a "don't show
 * again" toggle in the settings. Each show/hide sequence is built on first use, kept alive with
 * SetAutoKill(false), and replayed with Restart afterwards. Buttons close through the current
 * scene's OnBack rather than calling HideOut directly. OnConnect queues HandleConnect in
 * callBack_HideOver, so the Facebook link starts from HideOver.
 */
using DG.Tweening;
using UnityEngine;

public class FacebookDlgCtr : DoTweenAnimationPanel {
    public GameObject content;
    public UILabel dsp_Title_UILabel;
    public UILabel dsp_Content_UILabel;
    public UIToggle dontShowAgainCbx;

    string facebookId = "YOUR_FACEBOOK_APP_ID";
    string facebookToken = "YOUR_FACEBOOK_ACCESS_TOKEN";

    public override bool IOnBackHide() {
        HideOut(0.5f);
        return true;
    }

    void Awake() {

    }

    public override void ShowIn(float duration = 0.5f, object arg = null) {

        // Reset to half scale before every show so a restarted sequence begins at the same size:
        // fade in while growing to 1.1 over 0.2 s, then settle to 1.0.
        content.transform.localScale = Vector3.one * 0.5f;
        if (null == m_ShowInSequence) {
            m_ShowInSequence = DOTween.Sequence();

            m_ShowInSequence.Append(FadeIn(duration)).Join(content.transform.DOScale(1.1f, 0.2f)).Append(content.transform.DOScale(1.0f, 0.2f)).SetAutoKill(false).OnComplete(ShowOver);
        } else {
            m_ShowInSequence.Restart(true);
        }

        // The toggle is reloaded from the saved setting on each show.
        UpdateUI();

        Util3D.SetItemVisible(this, true);
        m_IsVisible = true;
    }

    public void HideOut(float duration) {
        if (null == m_HideOutSequence) {
            m_HideOutSequence = DOTween.Sequence();
            // Pops to 1.1, then shrinks to 0.4 over 0.5 s while fading out; HideOver runs when it
            // completes.
            m_HideOutSequence.Append(content.transform.DOScale(1.1f, 0.2f)).Append(content.transform.DOScale(0.4f, 0.5f))
                .Join(FadeOut(duration)).SetAutoKill(false).OnComplete(HideOver);
        } else {
            m_HideOutSequence.Restart(true);
        }
    }

    public override void HideOver() {
        Util3D.SetItemVisible(this, false);
        m_IsVisible = false;
        if (callBack_HideOver != null) {
            callBack_HideOver();
            // Cleared after the call so a queued action runs only once per hide.
            callBack_HideOver = null;
        }
    }

    public void OnClose() {
        OnBack();
        AudioManager.PlaySound_Btn();


        // The toggle is saved only here on close; OnConnect does not store it.
        GameData.Instance().settingData.facebookDlgDontShow = dontShowAgainCbx.value;
    }

    public void OnBack() {
        GameMgr.Instance().M_CurSceneCtr.OnBack();
    }

    public void OnConnect() {
        OnBack();
        callBack_HideOver = HandleConnect;
        AudioManager.PlaySound_Btn();

        Flurry.FlurryLogEvent(Flurry.VIEW_FACEBOOK, 1);
    }

    private void HandleConnect() {
        Platform.FacebookLink(false, null);
    }

    public void UpdateUI() {
        dontShowAgainCbx.value = GameData.Instance().settingData.facebookDlgDontShow;
    }
}
