/*
 * Opens the gem purchase dialog through UIMgr2D's dialog panel.
 */
using UnityEngine;

/// <summary>
/// 转盘（slot）界面的控制：金条不够时打开金条商店
/// </summary>
public class Slot3dUiCtr : MonoBehaviour
{
    public void ShowBuyGemDlg()
    {
        UIMgr2D.Instance().dlgPanelCtr.ShowGemDlg();
    }
}
