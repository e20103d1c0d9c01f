/*
 * Clicking plays the button sound and opens the coin dialog.
 */
using UnityEngine;

public class MidsummerGetCoinItemBuyChip : MonoBehaviour
{
    private void OnClick()
    {
        AudioManager.PlaySound_Btn();
        UIMgr2D.Instance().dlgPanelCtr.ShowCoinDlg();
    }
}
