/*
 * Runs a coin-earning entry. Clicking hides the menu scene UI and the menu panel, then opens the
 * eight-ball one-on-one mode panel. OnInfo and CloseInfo show and hide a tip widget, and the tip
 * is hidden again each time the object is enabled.
 */
using UnityEngine;

internal class MidsummerGetCoinItemGoodPerform : MonoBehaviour
{
    [SerializeField]
    private GameObject tipWidget;
    private void OnEnable()
    {
        tipWidget.gameObject.SetActiveRecursively(false);
    }

    private void OnClick()
    {
        AudioManager.PlaySound_Btn();
        GameMgr.Instance().M_MenuSceneCtr.HideAllUI();
        UIMgr2D.Instance().menuPanelCtr.Show(false);
        GameMgr.Instance().M_MenuSceneCtr.ShowEightBall1V1ModePanel();
    }

    public void OnInfo()
    {
        AudioManager.PlaySound_Btn();
        tipWidget.gameObject.SetActiveRecursively(true);
    }

    public void CloseInfo()
    {
        tipWidget.gameObject.SetActiveRecursively(false);
    }
}
