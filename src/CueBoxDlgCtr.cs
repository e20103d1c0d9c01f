/*
 * Box dialog that fills its labels from the box row chosen by boxId and, on open, closes itself,
 * shows the operation dialog and sends the open-box request.
 */
using UnityEngine;

/// <summary>
/// 开宝箱的窗体（买到宝箱后打开）：宝箱（FragmentBox 表按行号）的图、名字和说明；打开向服务器开箱，
/// 结果在操作窗体显示（开箱动画后是得到碎片的球杆）
/// </summary>
public class CueBoxDlgCtr : DlgPanel
{
    public UISprite box_UISprite;
    public UILabel name_UILabel;
    public UILabel dsp_UILabel;
    public UILabel chips_UILabel;

    /// <summary>
    /// 要开的宝箱
    /// </summary>
    public int boxId;

    protected override void Init()
    {
        // boxId must be set before Init runs.
        BoxData data = BoxData.GetBoxDataById(boxId);
        box_UISprite.spriteName = "Box" + boxId;
        name_UILabel.text = data.m_Name;
        dsp_UILabel.text = Dsp.CUEBOX_DSP;
        // The count replaces the REPLASE_NUM marker in the text template.
        chips_UILabel.text = Dsp.CUEBOX_MAX_CHIP.Replace(Dsp.REPLASE_NUM, data.m_MaxChips.ToString());
    }

    public void OnOpen()
    {
        AudioManager.PlaySound_Btn();
        GameMgr.Instance().M_CurSceneCtr.ClosePanel(this);
        UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(Var.OPERATION_OPEN_BOX);
        NetMgr.Instance().OpenBoxRequest(boxId);
    }

    public override void OnClose()
    {
        AudioManager.PlaySound_Btn();
        GameMgr.Instance().M_CurSceneCtr.ClosePanel(this);
    }
}
