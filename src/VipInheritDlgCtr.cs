/*
 * Dialog that shows the player's VIP level and points, filled once in Init from the VipModule's
 * model.
 */
using PeldeRia.VALVIVIO.Framework;
using UnityEngine;

public class VipInheritDlgCtr : DlgPanel
{
    public UISprite levelSprite;
    public UILabel levelLabel;
    public UILabel currPointsLabel;
    public UISprite nextLevelPointsSprite;

    protected override void Init()
    {
        Debug.LogError("Init");
        base.Init();

        var model = (ServiceModule<ModuleManager>.Instance.GetModule(ModuleDef.VipModule) as VipModule).Model;

        SpriteName.UpdateVipSprite(levelSprite, model.Level);
        levelLabel.text = model.Level.ToString();

        // NextLevelNeedPoints is -1 only at level 6; in that case the target number is left off
        // and nextLevelPointsSprite is shown instead.
        if (model.NextLevelNeedPoints >= 0)
        {
            currPointsLabel.text = string.Format("{0} / {1}", model.CurrPoints, model.NextLevelNeedPoints);
            nextLevelPointsSprite.enabled = false;
        }
        else
        {
            currPointsLabel.text = string.Format("{0} / ", model.CurrPoints);
            nextLevelPointsSprite.enabled = true;
        }
    }
}
