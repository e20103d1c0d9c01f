using PeldeRia.VALVIVIO.Framework;
using UnityEngine;

public class VipWelcomeDlgCtr : DlgPanel
{
    public void ShowVip()
    {
        OnClose();
        // The dialog closes before the module's Show message opens the VIP page.
        ServiceModule<ModuleManager>.Instance.SendMessage(ModuleDef.VipModule, "Show", string.Empty);
    }
}
