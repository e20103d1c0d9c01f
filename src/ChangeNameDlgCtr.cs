/*
 * Rename dialog: ShowIn puts the proposed name in the label, and OK passes that text to
 * DealMgr.ChangeName, refreshing the menu and closing only on success.
 */
using UnityEngine;

/// <summary>
/// 改名窗体：显示要用的名字，确定后改名（脏话换成*，空名字不改），菜单显示新名字
/// </summary>
public class ChangeNameDlgCtr : DoTweenAnimationPanel
{
    public UILabel nameLabel;
    public UIButton okBtn;
    public UIButton cancelBtn;

    void Awake()
    {
        EventDelegate.Add(okBtn.onClick, OnOk);
        EventDelegate.Add(cancelBtn.onClick, OnClose);
    }

    /// <summary>
    /// arg 为名字
    /// </summary>
    public override void ShowIn(float duration = 0.5f, object arg = null)
    {
        // The cast fails for an arg that is not a string.
        nameLabel.text = (string)arg;
        base.ShowIn(duration, arg);
    }

    void OnOk()
    {
        AudioManager.PlaySound_Btn();
        // On a false return (an empty name) the dialog stays open.
        if (DealMgr.Instance().ChangeName(nameLabel.text))
        {
            UIMgr2D.Instance().UpdateUI_Out();
            GameMgr.Instance().M_CurSceneCtr.OnBack();
        }
    }

    public override void OnClose()
    {
        GameMgr.Instance().M_CurSceneCtr.OnBack();
        AudioManager.PlaySound_Btn();
    }
}
