/*
 * Notice dialog with a title, a text and an optional button caption. It is shown and hidden
 * instantly, without tweens.
 */
using DG.Tweening;
using UnityEngine;

public class GlobalNoticeDlgCtr : DoTweenAnimationPanel {
    public UILabel title_UILabel;
    public UILabel dsp_UILabel;
    public UILabel btnLabel;

    public override bool IOnBackHide() {
        HideOut(0.5f);
        return true;
    }

    public void Show(string title, string dsp,string btnTxt="") {
        title_UILabel.text = title;
        dsp_UILabel.text = dsp;
        // Null or empty button text keeps the label's current caption.
        if (!string.IsNullOrEmpty(btnTxt)) {
            btnLabel.text = btnTxt;
        }
        m_IsVisible = true;
        Util3D.SetItemVisible(this, true);
    }

    public void HideOut(float duration) {
        Util3D.SetItemVisible(this, false);
        m_IsVisible = false;

        // HideOver is called directly because no hide animation runs to trigger it.
        HideOver();
    }

    public void OnDone() {
        GameMgr.Instance().M_CurSceneCtr.OnBack();
        AudioManager.PlaySound_Btn();
    }
}
