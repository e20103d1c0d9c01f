/*
 * Owns the VipModel and reacts to global events. Vip data updates refresh the model, a login can
 * open the VIP inherit dialog once, and a purchase or player level-up opens the VIP level-up
 * dialog when the model has flagged a level rise. Show opens UIMgr2D's VipView, and Release
 * unsubscribes the handlers and frees the model and view.
 */
using System.Collections;
using PeldeRia.VALVIVIO.Framework;
using PeldeRia.VALVIVIO.Util;
using SGF;
using UnityEngine;

public class VipModule : BusinessModule
{
    private VipModel _model;
    private VipView _view;
    private bool _vipInheritShown;

    public VipModel Model
    {
        get
        {
            return _model;
        }
    }

    public override void Create(object args = null)
    {
        base.Create(args);

        _model = new VipModel();
        // Vip data updates, purchases, player level-ups and login all feed this module; the
        // handlers stay subscribed until Release.
        GlobalEvent.onUpdateVipData += UpdateModel;
        GlobalEvent.onPurchased += PurchaseSuccess;
        GlobalEvent.onLevelUpgraded += PlayerLevelUpgraded;
        GlobalEvent.onLoginSuccess += LoginSuccess;
    }

    private void LoginSuccess()
    {
        // Runs at most once for this module instance, even across later logins.
        if (_vipInheritShown) return;

        var vipData = GameData.Instance().playerData.VipData;
        this.LogError("VipData: Level: {0}, Exp: {1}, Transfered: {2}, ShowResult: {3}",
            vipData.level, vipData.exp, vipData.transfered, vipData.showTransferResult);

        if (vipData.showTransferResult)
        {
            MonoHelper.StartCoroutine(ShowVipInheritDlg());
            // A request reports the dialog as shown, and the local flag is cleared as well, so
            // this data does not open it again.
            NetMgr.Instance().VipDataTransferedShownRequest();

            vipData.showTransferResult = false;
            _vipInheritShown = true;
        }
    }

    /// <summary>
    /// Login succeeds in the loading scene; the dialog opens once the menu's UIMgr2D is up.
    /// </summary>
    private IEnumerator ShowVipInheritDlg()
    {
        while (!UIMgr2D.Instance())
        {
            // Waits one frame per pass.
            yield return null;
        }
        UIMgr2D.Instance().dlgPanelCtr.VipInheritDlgCtr.ShowIn();
    }

    private static DoTweenAnimationPanel.Callback tm;

    private void PurchaseSuccess(int type, int id)
    {
        this.LogError("PurchaseSuccess(), levelUpgraded: {0}", _model.LevelUpgraded);

        // The level-up dialog waits for the operation response dialog to hide; assigning
        // callBack_HideOver replaces any handler set earlier.
        if (_model.LevelUpgraded)
        {
            UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.callBack_HideOver = () =>
                {
                    UIMgr2D.Instance().dlgPanelCtr.VipLevelUpDlgCtr.ShowIn();
                };
        }

        // Cleared either way, so whichever of purchase or player level-up comes first consumes the
        // flag, and the dialog opens once.
        _model.LevelUpgraded = false;
    }

    private void PlayerLevelUpgraded()
    {
        if (_model.LevelUpgraded)
        {
            UIMgr2D.Instance().dlgPanelCtr.VipLevelUpDlgCtr.ShowIn();
        }

        _model.LevelUpgraded = false;
    }

    private void UpdateModel()
    {
        var vipData = GameData.Instance().playerData.VipData;

        _model.Update(vipData.level, vipData.exp);
    }

    public override void Release()
    {
        base.Release();

        GetEventTable().Clear();
        GlobalEvent.onUpdateVipData -= UpdateModel;
        GlobalEvent.onPurchased -= PurchaseSuccess;
        GlobalEvent.onLevelUpgraded -= PlayerLevelUpgraded;
        GlobalEvent.onLoginSuccess -= LoginSuccess;

        // Model returns null from here until Create runs again.
        _model = null;

        // The view exists only once Show has run.
        if (_view == null) return;
        GameObject.Destroy(_view.gameObject);
        _view.Release();
        _view = null;
    }

    protected override void Show(object arg)
    {
        if (_view == null)
        {
            _view = UIMgr2D.Instance().VipView;
        }

        base.Show(arg);
        _view.ShowIn();
    }
}
