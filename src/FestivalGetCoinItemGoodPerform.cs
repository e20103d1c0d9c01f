/*
 * Button for a festival task. A click, if the festival status check is positive, hides the menu UI
 * and opens the eight-ball 1v1 mode panel. OnInfo shows an info tip and CloseInfo hides it.
 */
using UnityEngine;
using PeldeRia.VALVIVIO.Framework;

public class FestivalGetCoinItemGoodPerform : MonoBehaviour
{
    [SerializeField]
    private GameObject tipWidget;
    private FestivalModule _module;

    /// <summary>
    /// Hiding the tip on every enable means it starts closed each time the object is shown again.
    /// </summary>
    private void OnEnable()
    {
        if (tipWidget)
        {
            tipWidget.gameObject.SetActiveRecursively(false);
        }
    }

    void OnClick()
    {
        AudioManager.PlaySound_Btn();
        if (_module == null) _module = ServiceModule<ModuleManager>.Instance.GetModule(ModuleDef.FestivalModule) as FestivalModule;
        if (_module.CheckFestivalStatus(true) <= 0) return;
        
        // All menu UI is hidden and the menu panel is turned off before the mode panel opens.
        GameMgr.Instance().M_MenuSceneCtr.HideAllUI();
        UIMgr2D.Instance().menuPanelCtr.Show(false);
        GameMgr.Instance().M_MenuSceneCtr.ShowEightBall1V1ModePanel();
    }

    public void OnInfo()
    {
        AudioManager.PlaySound_Btn();
        if (tipWidget)
        {
            tipWidget.gameObject.SetActiveRecursively(true);
        }
    }

    public void CloseInfo()
    {
        if (tipWidget)
        {
            tipWidget.gameObject.SetActiveRecursively(false);
        }
    }
}
