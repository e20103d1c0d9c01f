/*
 * Keeps the hamper state that the server sends and feeds it to the UI. Create builds the model and
 * hooks LoginSuccess to the login event, so each login sends a sync request. Replies fill the
 * model first. Show reads the coin count and box cost from the model, and the flip view opens only
 * when a reply of the open-box type arrives.
 */
using PeldeRia.VALVIVIO.Framework;
using com.zenradex.proto;

/// <summary>
/// 美人鱼（hamper）模块：菜单按钮打开开箱对话框（Show），开箱后显示翻牌界面（ShowHamper）。
/// Model 由服务器的 hamper 回复更新，再交给 HamperView。
/// </summary>
public class HamperModule : BusinessModule
{
    private HamperModel _model;

    public HamperModel Model
    {
        get
        {
            return _model;
        }
    }

    public override void Create(object args = null)
    {
        base.Create(args);

        _model = new HamperModel();
        GlobalEvent.onLoginSuccess += LoginSuccess;
    }

    /// <summary>
    /// 登录后取一次状态：菜单按钮和开箱对话框要代金券数和开箱价格
    /// </summary>
    private void LoginSuccess()
    {
        NetMgr.Instance().GetHamperRequest(Var.GET_HAMPER_TYPE_SYNC);
    }

    protected override void Show(object arg)
    {
        base.Show(arg);
        UIMgr2D.Instance().dlgPanelCtr.OpenHamperDlgCtr.ShowIn(_model.HamperCoin, _model.OpenHamperBoxCost.Num);
    }

    /// <summary>
    /// 开箱：服务器扣代金券、发牌，回复到了再显示翻牌界面
    /// </summary>
    public void ShowHamper()
    {
        NetMgr.Instance().GetHamperRequest(Var.GET_HAMPER_TYPE_OPEN_BOX);
    }

    public void OnResponseGetHamper(CCGetHamperResponse r)
    {
        // The whole model is replaced before any UI call, so the dialog and the view read this
        // reply's values.
        _model.HamperItems.Clear();
        _model.HamperItems.AddRange(r.ItemsList);
        _model.Step = r.Step;
        _model.OpenCost = r.OpenCost;
        _model.RefreshCost = r.RefreshCost;
        _model.HamperCoin = r.HamperCoin;
        _model.OpenHamperBoxCost = r.HamperBoxCost;

        // 登录时的同步可能在菜单场景之前回来
        if (!UIMgr2D.Instance())
        {
            return;
        }

        if (r.Type == Var.GET_HAMPER_TYPE_OPEN_BOX)
        {
            UIMgr2D.Instance().HamperView.ShowIn();
        }
        else
        {
            UIMgr2D.Instance().HamperView.OnResponseGetHamper(r);
        }
    }

    /// <summary>
    /// 翻开一张：Step 指向它（HamperItems 按翻开的顺序）；重新发牌：新的牌，还没有翻开的
    /// </summary>
    public void OnResponseHandleHamper(CCHandleHamperResponse r)
    {
        if (r.Type == Var.HANDLE_HAMPER_TYPE_OPEN)
        {
            // Example: after a refresh Step is -1, and the first open makes it 0, the index of the
            // first card turned.
            _model.Step++;
        }
        else if (r.Type == Var.HANDLE_HAMPER_TYPE_REFRESH)
        {
            _model.HamperItems.Clear();
            _model.HamperItems.AddRange(r.ItemsList);
            _model.Step = -1;
        }

        // Reached for every type, so a type that is neither open nor refresh leaves the model
        // unchanged and still reaches the view.
        UIMgr2D.Instance().HamperView.OnResponseHandleHamper(r);
    }
}
