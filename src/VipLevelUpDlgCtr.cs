/*
 * Level-up dialog that shows the new VIP level; ShowPriv closes it and opens the privilege view.
 */
using PeldeRia.VALVIVIO.Framework;
using UnityEngine;

public class VipLevelUpDlgCtr : DlgPanel
{
    public UISprite levelSprite;
    public UILabel levelLabel;

    protected override void Init()
    {
        Debug.LogError("Init");
        base.Init();

        var level = (ServiceModule<ModuleManager>.Instance.GetModule(ModuleDef.VipModule) as VipModule).Model.Level;

        SpriteName.UpdateVipSprite(levelSprite, level);

        levelLabel.text = level.ToString();
    }

    public void ShowPriv()
    {
        OnClose();
        // When IsShowingCoinGem reports true, the current scene's OnBack runs before the privilege
        // view opens.
        if (UIMgr2D.Instance().dlgPanelCtr.IsShowingCoinGem())
        {
            GameMgr.Instance().M_CurSceneCtr.OnBack();
        }

        UIMgr2D.Instance().VipPrivilegeView.ShowIn();
    }
}
