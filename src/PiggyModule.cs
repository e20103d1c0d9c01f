/*
 * Tracks the piggy-bank offer for the menu. Once created, the module asks the server for the state
 * on every login, keeps the on/off switch in its model and the end time here, and then waits for
 * the menu UI to show or hide the piggy button. GetRemainingTime reads the same two values for the
 * countdown, and Show opens the info dialog when a message reaches it.
 */
using System;
using System.Collections;
using PeldeRia.VALVIVIO.Framework;
using PeldeRia.VALVIVIO.Util;
using com.zenradex.proto;

/// <summary>
/// 存钱罐：登录后向服务器要存钱罐的状态（开关、结束时间），开着时菜单上显示存钱罐按钮（倒计时），
/// Show 打开存钱罐等级表
/// </summary>
public class PiggyModule : BusinessModule
{
    private PiggyModel _model;

    /// <summary>
    /// 结束时间（服务器时间，毫秒）
    /// </summary>
    private long _endTime;

    public PiggyModel Model
    {
        get
        {
            return _model;
        }
    }

    public override void Create(object args = null)
    {
        base.Create(args);

        _model = new PiggyModel();
        // Subscribed once, when the module is created; every later login success repeats the
        // request and refreshes the button.
        GlobalEvent.onLoginSuccess += LoginSuccess;
    }

    private void LoginSuccess()
    {
        NetMgr.Instance().GetPiggyStateRequest(OnResponse_PiggyState);
    }

    private void OnResponse_PiggyState(CCGetPiggyStateResponse res)
    {
        _model.Switcher = res.Switcher;
        _endTime = res.EndTime;
        _model.Update();
        // Runs on the shared coroutine host because a BusinessModule is not a MonoBehaviour.
        MonoHelper.StartCoroutine(UpdatePiggyBtn());
    }

    /// <summary>
    /// The reply may come in the loading scene; the button is shown or hidden once the menu's UIMgr2D is up.
    /// </summary>
    private IEnumerator UpdatePiggyBtn()
    {
        // Polls once per frame until UIMgr2D.Instance() tests true.
        while (!UIMgr2D.Instance())
        {
            yield return null;
        }
        UIPiggyBtn piggyBtn = UIMgr2D.Instance().menuPanelCtr.piggyBtn;
        if (_model.Switcher)
        {
            piggyBtn.Show();
        }
        else
        {
            piggyBtn.Hide();
        }
    }

    /// <summary>
    /// 离结束还有多久；关着时为 TimeSpan.MaxValue（不倒计时）
    /// </summary>
    public TimeSpan GetRemainingTime()
    {
        if (!_model.Switcher)
        {
            return TimeSpan.MaxValue;
        }
        // Example: end time 10000 and server time 7500 give 2500 ms. Once the server time passes
        // the end, Max clamps the value to 0 instead of going negative.
        long left = Math.Max(0, _endTime - TimeUtil.CurrentTimeMills_Server());
        return TimeSpan.FromMilliseconds(left);
    }

    protected override void Show(object arg)
    {
        base.Show(arg);
        UIMgr2D.Instance().dlgPanelCtr.PiggyInfoDlgCtr.ShowIn();
    }
}
