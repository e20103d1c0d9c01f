/*
 * Main VIP page: shows the level, the sprite, points toward the next level and a row of ball
 * sprites lit in proportion to those points. Init caches the VipModule and its model and collects
 * the balls once. Release clears them so the next Init collects them again, and each ShowIn
 * refreshes from the model.
 */
using System.Collections.Generic;
using PeldeRia.ConfigData;
using PeldeRia.VALVIVIO.Framework;
using SGF;
using UnityEngine;

public class VipView : Page
{
    private VipModel _model;
    private VipModule _ctrl;

    public List<UISprite> ballSpts;

    public UILabel vipPointsLabel;
    public UISprite vipNextPointsSprite;
    public UILabel vipLevelLabel;
    public UISprite vipSprite;

    public override void ShowIn(float duration = 0.1f, object arg = null)
    {
        base.ShowIn(duration);

        UpdateUi();
    }

    protected override void Init()
    {
        this.LogError("Init");
        if (_inited) return;
        _inited = true;

        _ctrl = ServiceModule<ModuleManager>.Instance.GetModule(ModuleDef.VipModule) as VipModule;
        _model = _ctrl.Model;

        InitBallSpts();
    }

    private void InitBallSpts()
    {
        ballSpts = new List<UISprite>();

        var parentTrans = transform.Find("Content/Mid/SptBallFrame");
        // Child names use two digits below 10: i of 3 finds VipBall03 and sets VIP_Ball_03_ICON,
        // and i of 12 finds VipBall12. Every index up to childCount must have a matching child.
        for (int i = 1; i <= parentTrans.childCount; i++)
        {
            string name;
            UISprite spt;
            if (i < 10)
            {
                name = "VipBall0" + i;
                spt = parentTrans.Find(name).GetChild(0).GetComponent<UISprite>();
                spt.spriteName = "VIP_Ball_0" + i + "_ICON";
            }
            else
            {
                name = "VipBall" + i;
                spt = parentTrans.Find(name).GetChild(0).GetComponent<UISprite>();
                spt.spriteName = "VIP_Ball_" + i + "_ICON";
            }

            ballSpts.Add(spt);
        }
    }

    public void Release()
    {
        _inited = false;
        _ctrl = null;
        _model = null;

        ballSpts = null;
    }

    private void UpdateUi()
    {
        vipLevelLabel.text = _model.Level.ToString();

        SpriteName.UpdateVipSprite(vipSprite, _model.Level);

        // At level 6 the value is -1, so the target number is dropped and vipNextPointsSprite is
        // shown instead.
        if (_model.NextLevelNeedPoints >= 0)
        {
            vipPointsLabel.text = string.Format("VIP Points: {0} / {1}", _model.CurrPoints, _model.NextLevelNeedPoints);
            vipNextPointsSprite.enabled = false;
        }
        else
        {
            vipPointsLabel.text = string.Format("VIP Points: {0} / ", _model.CurrPoints);
            vipNextPointsSprite.enabled = true;
        }

        UpdateBalls();
    }

    private void UpdateBalls()
    {
        var lightenIndex = 0;
        if (_model.NextLevelNeedPoints  > 0)
        {
            // Example: 400 of 800 points with 10 balls gives index 5, and balls 0 to 4 are
            // enabled.
            lightenIndex = (int)((float)_model.CurrPoints / (float)_model.NextLevelNeedPoints * ballSpts.Count);
        }
        else
        {
            // A target of 0 or -1 lights every ball.
            lightenIndex = ballSpts.Count;
        }

        // An index past the count also lights every ball: 900 of 800 points with 10 balls gives
        // 11.
        for (int j = 0; j < ballSpts.Count; j++)
        {
            ballSpts[j].enabled = j < lightenIndex;
        }
    }

    public void OnShowPrivilege()
    {
        UIMgr2D.Instance().VipPrivilegeView.ShowIn();
    }
}
