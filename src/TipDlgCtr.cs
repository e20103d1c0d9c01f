/*
 * Show sets the text, adds the panel to the current scene and tweens it in over 0.3 s; OnClose
 * removes it again.
 */
using UnityEngine;

/// <summary>
/// 提示框：一行提示，点关闭隐藏
/// </summary>
public class TipDlgCtr : DoTweenAnimationPanel
{
    public UILabel tip_UILabel;

    public void Show(string tip)
    {
        tip_UILabel.text = tip;
        GameMgr.Instance().M_CurSceneCtr.AddPanel(this);
        ShowIn(0.3f);
    }

    public override void OnClose()
    {
        GameMgr.Instance().M_CurSceneCtr.ClosePanel(this);
        AudioManager.PlaySound_Btn();
    }
}
