/*
 * One row of a festival task list. It shows the task text, a done/limit count and a fill bar, and
 * a click routes to the screen for that task id. Init stores the data and view and draws the row.
 * SetProgressData stores the done count and the finished flag but does not redraw, so UpdateUi
 * must be called afterwards to show the progress. Clicks are ignored while the festival status
 * check fails or the task is finished.
 */
using com.zenradex.proto;
using PeldeRia.VALVIVIO.Framework;
using UnityEngine;

public class FestivalGetCoinLimitItem : MonoBehaviour
{
    [SerializeField]
    private UISprite progressBar;
    [SerializeField]
    private UISprite progressBarBg;
    [SerializeField]
    private UILabel progressLabel;
    [SerializeField]
    private UILabel titleLabel;
    [SerializeField]
    private UISprite finishedSprite;

    protected FestivalView _festivalCtr;
    protected ActivityContentData _data;
    private CCActivityContentDataItem _progressData;
    private bool _finished;

    private readonly int BgWidth = 193;
    /// <summary>
    /// Returns -1 until Init has supplied data.
    /// </summary>
    public int Id
    {
        get
        {
            if (_data != null)
                return _data.m_Id;
            return -1;
        }
    }

    public virtual void Init(ActivityContentData data, FestivalView festivalView)
    {
        _festivalCtr = festivalView;
        _data = data;
        UpdateUi();
    }

    public void SetProgressData(CCActivityContentDataItem progressData)
    {
        // A null argument keeps the earlier progress and finished flag. _data is read here, so
        // Init must run first.
        if (progressData == null) return;
        _progressData = progressData;
        // The task counts as finished once the done count reaches the limit, for example 3 done of
        // 3.
        _finished = _progressData.DoneTimes >= _data.m_TopLimit;
    }

    protected void UpdateBasicUi()
    {
        titleLabel.text = _data.m_Des;
        // The label is resized to fit the new text.
        titleLabel.AssumeNaturalSize();
    }

    public void UpdateUi()
    {
        UpdateBasicUi();
        UpdateProgress();
    }

    private void UpdateProgress()
    {
        // With no progress data, the label and bar keep whatever they showed before.
        if (_progressData == null) return;
        int doneTimes = _progressData.DoneTimes;
        progressLabel.text = string.Format("({0}/{1})", doneTimes, _data.m_TopLimit);
        // For example, 4 done with a limit of 3 shows "(4/3)", and the rate of 1.33 is clamped to
        // a full bar. A limit of 0 with some tasks done gives infinity, which also clamps to 1.
        float rate = (float) doneTimes / _data.m_TopLimit;
        rate = rate > 1 ? 1 : rate;
        progressBar.fillAmount = rate;
        

    }

    private FestivalModule _module;

    /// <summary>
    /// The click sound plays only after the status and finished checks pass.
    /// </summary>
    private void OnClick()
    {
        if (_module == null) _module = ServiceModule<ModuleManager>.Instance.GetModule(ModuleDef.FestivalModule) as FestivalModule;
        if (_module.CheckFestivalStatus(true) <= 0) return;
        if (_finished) return;
        SGF.DebugerExtension.Log(this, "OnClick(): Id: " + _data.m_Id);
        AudioManager.PlaySound_Btn();
        // The UI is hidden for every id, including ids not listed below, which then open nothing.
        GameMgr.Instance().M_MenuSceneCtr.HideAllUI();
        switch (_data.m_Id)
        {
            // Ids 122 to 124 turn the menu panel off and open game mode panels. Ids 125 to 128
            // keep the menu panel on. Ids 127 and 128 both open the friend dialog.
            case 122:
                UIMgr2D.Instance().menuPanelCtr.Show(false);
                GameMgr.Instance().M_MenuSceneCtr.ShowEightBall1V1ModePanel();
                break;
            case 123:
                UIMgr2D.Instance().menuPanelCtr.Show(false);
                
                GameMgr.Instance().M_MenuSceneCtr.ShowNineBall1v1ModePanel();
                break;
            case 124:
                UIMgr2D.Instance().menuPanelCtr.Show(false);
                
                GameMgr.Instance().M_MenuSceneCtr.ShowEightBallTourModePanel();
                break;
            case 125:
                UIMgr2D.Instance().menuPanelCtr.Show(true);

                SlotCtr.Instance.Show();
                break;
            case 126:
                UIMgr2D.Instance().menuPanelCtr.Show(true);

                SlotCtr.Instance.ShowPay();
                break;
            case 127:
                UIMgr2D.Instance().menuPanelCtr.Show(true);
                UIMgr2D.Instance().FriendDlgCtr.ShowIn(0.5f);
                break;
            case 128:
                UIMgr2D.Instance().menuPanelCtr.Show(true);
                UIMgr2D.Instance().FriendDlgCtr.ShowIn(0.5f);
                break;
        }
    }
}
