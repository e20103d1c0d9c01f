/*
 * When clicked, plays the button sound, then opens the coin dialog if isChip is set, or the gem
 * dialog if not. It does this only when the festival module's status check returns a positive
 * value. The module is looked up once and cached.
 */
using UnityEngine;
using PeldeRia.VALVIVIO.Framework;

public class FestivalGetCoinItemBuyChip : MonoBehaviour
{
    public bool isChip;
    private FestivalModule _module;
    private void OnClick()
    {
        AudioManager.PlaySound_Btn();
        if (_module == null) _module = ServiceModule<ModuleManager>.Instance.GetModule(ModuleDef.FestivalModule) as FestivalModule;
        // A status of zero or less stops here, after the sound has already played.
        if(_module.CheckFestivalStatus(true) <= 0) return;
        if (isChip)
        {
            UIMgr2D.Instance().dlgPanelCtr.ShowCoinDlg();
        }
        else
        {
            UIMgr2D.Instance().dlgPanelCtr.ShowGemDlg();
        }
    }
}
