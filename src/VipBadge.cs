/*
 * Shows the player's VIP sprite and the bonus ratio of one VipBonus row, read from the VipModule's
 * model, which is fetched on first use.
 */
using PeldeRia.ConfigData;
using PeldeRia.VALVIVIO.Framework;
using UnityEngine;

public class VipBadge : MonoBehaviour
{
    private VipModel _vipModel;

    public UISprite vipSprite;
    public UILabel vipRatioLabel;

    /// <summary>
    /// 徽章显示的加成（VipBonus 表的 id）
    /// </summary>
    public enum VipBadgeType
    {
        hour = 2,
        hour_video = 3,
    }

    public void UpdateUi(VipBadgeType type)
    {
        UpdateUi((int)type);
    }

    public void UpdateUi(int type)
    {
        if (_vipModel == null)
        {
            _vipModel = (ServiceModule<ModuleManager>.Instance.GetModule(ModuleDef.VipModule) as VipModule).Model;
        }

        SpriteName.UpdateVipSpriteSmall(vipSprite, _vipModel.Level);
        // Level 6 is where VipModel sets NextLevelNeedPoints to -1; from that level on, the ratio
        // also grows with points.
        if (_vipModel.Level < 6)
        {
            vipRatioLabel.text = "x" + VipBonusData.GetVipBonusRatio(type, _vipModel.Level);
        }
        else
        {
            float over = _vipModel.CurrPoints / 300000f;
            // Example: 456789 points give 1.52263, which rounds to 1.52; with ratio 3 and OverFlow
            // 2 the label reads x6.04.
            over = Mathf.RoundToInt(over * 100) / 100f;
            vipRatioLabel.text = string.Format("x{0:##.##}", (VipBonusData.GetVipBonusRatio(type, _vipModel.Level) + ConfigDataEx<VipBonusData>.GetDataById(type).OverFlow * over));
        }
    }
}
