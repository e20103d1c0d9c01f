using PeldeRia.VALVIVIO.Framework;
using UnityEngine;

public class VipWelcomeDlgCtr : DlgPanel
{
    /// <summary>
    /// Closes the dialog and takes it off the back-key stack.
    /// </summary>
    public override void OnClose()
    {
        GameMgr.Instance().M_CurSceneCtr.ClosePanel(this);
    }

    public void ShowVip()
    {
        OnClose();
        // The dialog closes before the module's Show message opens the VIP page.
        ServiceModule<ModuleManager>.Instance.SendMessage(ModuleDef.VipModule, "Show", string.Empty);
    }
}
