/*
 * Runs the festival activity page, which has a task pane, a get-coin pane and a waiting indicator,
 * plus coin labels and a countdown. Init looks up the module and its model once and registers
 * listeners once. It loads the atlas and builds item lists from config rows for the current
 * festival, each only once. If the model already has data, it shows the task pane and starts the
 * countdown; otherwise it shows the waiting indicator until a data event calls UpdateUi, which
 * does the same. Panes are shown or hidden by putting their panel depths above or below the page
 * panel and setting their alpha. When the countdown passes zero, the page closes and the festival
 * is switched off.
 */
using DG.Tweening;
using System;
using System.Collections.Generic;
using UnityEngine;
using PeldeRia.VALVIVIO.Framework;
using PeldeRia.ConfigData;
using PeldeRia.TimerUtil;

public class MidsummerView : Page
{
    private MidsummerModule _ctrl;
    private MidsummerModel _model;

    public UIAtlas midsummerAtlas;
    public UITexture bgTex;

    /// <summary>
    /// Each of these flags makes a one-time setup step skip on later calls.
    /// </summary>
    private bool _atlasInited = false;
    private bool _eventsRegisterd = false;
    /// <summary>
    /// Set only by ShowWaiting. UpdateUi checks it to switch to the task pane once the model has
    /// data.
    /// </summary>
    private bool _isWaiting = false;

    #region how to get coin
   
    [SerializeField]
    private GameObject waitingObj;

    [SerializeField]
    private UIPanel getCoinBottomPanel;

    [SerializeField]
    private UIPanel taskPanel;

    [SerializeField]
    private UIPanel getCoinPanel;
    public TweenPosition getCoinBottomTweener;
    public TweenAlpha getCoinMidTweener;
    public TweenPosition taskBottomTweener;
    public TweenAlpha taskMidTweener;

    #endregion

    #region Task

    private bool taskInited = false;

    [SerializeField]
    private UIScrollView taskScrollView;

    private GameObject taskItemPrefab;
    private GameObject stageTaskItemPrefab;

    private List<MidsummerTaskItem> taskItems = new List<MidsummerTaskItem>();

    /// <summary>
    /// Horizontal gap Layout leaves between neighbouring task items.
    /// </summary>
    private readonly int PaddingX = 22;

    #endregion

    #region UI

    [SerializeField]
    private UILabel[] coinNumLabels;
    [SerializeField]
    private UILabel[] leftTimeLabels;
    [SerializeField]
    private FestivalVideoBtn videoBtn;

    /// <summary>
    /// Recounted from the model end time and the server clock, then lowered by one on each
    /// UpdateLeftTime call.
    /// </summary>
    private long leftTimeSec;
    private TimeSpan leftTimeSpan;
    private Timer updateTimeLeftTimer;

    #endregion

    #region get coin

    [SerializeField]
    private UIScrollView getCoinScrollView;
    [SerializeField]
    private UIGrid getCoinGrid;

    private bool getCoinInited = false;

    private GameObject getCoinItemPrefab;

    private List<MidsummerGetCoinLimitItem> getCoinItems = new List<MidsummerGetCoinLimitItem>();
    #endregion

    public bool IsShowing()
    {
        return m_IsVisible;
    }

    public void InitAtlas()
    {
        if (_atlasInited)
        {
            return;
        }

        _atlasInited = true;

        var atlasInfo = new VALVIVIO.ResourceManager.AtlasFileInfo() {
            Name = "MidsummerAtlas"
        };
        GameObject obj = VALVIVIO.ResourceManager.AssetUpdateManager.Instance.LoadLocalObj(atlasInfo.DecompressPath, atlasInfo.Name, typeof(GameObject), false, false);
        if (obj)
        {
            midsummerAtlas = obj.GetComponent<UIAtlas>();
        }
        else
        {
            SGF.DebugerExtension.LogError(this, "Cannot load " + atlasInfo.Name + "," + atlasInfo.DecompressPath);
        }

        // The true argument includes inactive children. Only sprites with no atlas get the
        // festival atlas, and those with one keep it.
        var spriteInPage = base.gameObject.GetComponentsInChildren<UISprite>(true);

        for (int i = 0; i < spriteInPage.Length; i++)
        {
            if (spriteInPage[i].atlas == null)
            {
                spriteInPage[i].atlas = midsummerAtlas;
            }
        }

        UIMgr2D.Instance().FestivalAtlas = midsummerAtlas;

        var texInfo = new VALVIVIO.ResourceManager.TextureFileInfo() {
            Name = "HS_BG"
        };
        var bgTexTemp = VALVIVIO.ResourceManager.AssetUpdateManager.Instance.LoadLocalTexture(texInfo.DecompressPath, texInfo.Name);
        // If the background texture is not found, bgTex keeps whatever texture it already had.
        if (bgTexTemp)
        {
            bgTex.mainTexture = bgTexTemp;
        }
    }

    protected override void Init()
    {
        base.Init();

        // _ctrl is null only on the first Init, so the module lookup and listener registration
        // happen once.
        if (_ctrl == null)
        {
            _ctrl = ServiceModule<ModuleManager>.Instance.GetModule(ModuleDef.MidsummerModule) as MidsummerModule;
            _model = _ctrl.Model;
            RegisterEvents();
        }

        InitAtlas();
        InitTask();
        InitGetCoin();

        taskScrollView.ResetPosition();
        getCoinScrollView.ResetPosition();

        var clipRegion = getCoinScrollView.panel.baseClipRegion;
        var height = clipRegion.w;
        // Keeps the clip height (w), zeroes the x and y offset, and widens the clip to the screen;
        // a 1920-pixel-wide screen gives (0, 0, 1920, h).
        getCoinScrollView.panel.baseClipRegion = new Vector4(0, 0, Screen.width,height);

        if (_model.Inited)
        {
            TweenTask();

            // Milliseconds left are divided by 1000 using integer division, so 90,500 ms becomes
            // 90 seconds.
            leftTimeSec = (_model.EndTime - TimeUtil.CurrentTimeMills_Server()) / 1000;
            updateTimeLeftTimer.Stop();
            // The countdown timer calls UpdateLeftTime, which shows the time and takes off one
            // second per call.
            updateTimeLeftTimer = Timer.Start(1f, UpdateLeftTime, true);
        }
        else
        {
            ShowWaiting();
        }

        UpdateUi();
    }

    void RegisterEvents()
    {
        if (_eventsRegisterd)
        {
            return;
        }

        _eventsRegisterd = true;

        // Guarded by _eventsRegisterd, so each listener is added once per page instance.
        _ctrl.Event(MidsummerEventsDef.OnReceiveData).AddListener(OnReceiveData);
        _ctrl.Event(MidsummerEventsDef.OnGetActivityExchange).AddListener(OnGetActivityExchange);
        _ctrl.Event(MidsummerEventsDef.OnGetActivityContent).AddListener(OnGetActivityContent);
        _ctrl.Model.onCoinNumChanged += OnCoinNumChanged;
    }

    void OnCoinNumChanged(int num)
    {
        UpdateTaskItems();
        UpdateCoin();
    }

    void OnReceiveData(object arg)
    {
        UpdateUi();
    }

    void OnGetActivityExchange(object arg)
    {
        // local update
        
        var resp = arg as com.zenradex.proto.CCHandleActivityExchangeResponse;

        // The server's exchange result goes to each task item whose Id matches, before the full
        // refresh.
        for (int i = 0; i < taskItems.Count; i++)
        {
            if (resp.ExchangeDataItem.Id == taskItems[i].Id)
            {
                taskItems[i].OnResponseGetReward(resp);
            }
        }

        UpdateUi();
    }

    void OnGetActivityContent(object arg)
    {
        UpdateGetCoinItems();
        UpdateVideoBtn();
        UpdateCoin();
    }

    public override void HideOut(float duration = 0.4F)
    {
        base.HideOut(duration);

        getCoinBottomTweener.PlayReverse();
        getCoinMidTweener.PlayReverse();
        taskBottomTweener.PlayReverse();
        taskMidTweener.PlayReverse();

        // Puts the page back at the origin after starting all four reverse tweens.
        var pos = new Vector3(0, 0, 0);
        transform.localPosition = pos;
    }

    public void OnInfo()
    {
        UIMgr2D.Instance().dlgPanelCtr.FestivalInfoDlgCtr.ShowIn(0.5f);
    }

    public void OnMoreFestivalCoin()
    {
        UIMgr2D.Instance().dlgPanelCtr.ShowCoinDlg();
    }

    void TweenTask()
    {
        SGF.DebugerExtension.LogError(this, "TweenTask");

        waitingObj.active = false;
        _isWaiting = false;

        // LocateAvailableTask runs when this bottom tween finishes, so the scroll happens after
        // the pane has slid in.
        taskBottomTweener.PlayForward();
        // 位置没有重置因为无法监听跳过了（有位置差）
        taskBottomTweener.AddOnFinished(LocateAvailableTask);
        taskMidTweener.PlayForward();

        HideHowToGetCoin();

        ShowTasks();
    }

    private void LocateAvailableTask()
    {
        if (taskItems == null || taskItems.Count == 0)
        {
            return;
        }

        for (var i = 0; i < taskItems.Count; i++)
        {
            var taskItem = taskItems[i];
            if (taskItem.CanGetReward)
            {
                // Scrolls to the first claimable task only. Items 0–3 leave the view alone. A
                // later item not among the last three is brought to the panel origin. Otherwise
                // item Count-3 is used so the list does not overshoot its end. For example, with
                // 10 items, a claimable item at index 5 springs to item 5, and one at index 8
                // springs to item 7.
                if (i > 3 && i < (taskItems.Count - 3))
                {
                    var panel = taskScrollView.panel;

                    Vector3 pos = -panel.cachedTransform.InverseTransformPoint(taskItem.transform.position);

                    // On an axis the scroll view cannot move, the panel keeps its current
                    // coordinate.
                    if (!taskScrollView.canMoveHorizontally)
                    {
                        pos.x = panel.cachedTransform.localPosition.x;
                    }
                    if (!taskScrollView.canMoveVertically)
                    {
                        pos.y = panel.cachedTransform.localPosition.y;
                    }

                    // 6 is the spring strength; a higher value settles faster.
                    SpringPanel.Begin(panel.cachedGameObject, pos, 6f);
                }
                else if (i > 3 && i >= (taskItems.Count - 3))
                {
                    var panel = taskScrollView.panel;

                    Vector3 pos = -panel.cachedTransform.InverseTransformPoint(taskItems[taskItems.Count - 3].transform.position);

                    if (!taskScrollView.canMoveHorizontally)
                    {
                        pos.x = panel.cachedTransform.localPosition.x;
                    }
                    if (!taskScrollView.canMoveVertically)
                    {
                        pos.y = panel.cachedTransform.localPosition.y;
                    }

                    SpringPanel.Begin(panel.cachedGameObject, pos, 6f);
                }
                // Returns after the first claimable item, even when no scroll was needed.
                return;
            }
        }
    }

    public void SwitchToTask()
    {
        waitingObj.active = false;
        _isWaiting = false;

        getCoinBottomTweener.PlayReverse();
        getCoinMidTweener.PlayReverse();

        // Waits 0.4 s for the reverse tweens before swapping panes. The true argument makes the
        // delay ignore Time.timeScale.
        DOVirtual.DelayedCall(0.4f, () => {
            HideHowToGetCoin();

            ShowTasks();
            taskBottomTweener.PlayForward();
            taskMidTweener.PlayForward();
        }, true);
    }

    public void SwitchToGetCoin()
    {
        waitingObj.active = false;
        _isWaiting = false;

        taskBottomTweener.PlayReverse();
        taskMidTweener.PlayReverse();

        DOVirtual.DelayedCall(0.4f, () => {
            HideTasks();

            ShowHowToGetCoins();
            getCoinBottomTweener.PlayForward();
            getCoinMidTweener.PlayForward();
        }, true);
    }

    void ShowTasks()
    {
        // A shown pane sits at page depth +1, its scroll view at +2 and any bottom panel at +3.
        // The hide methods use -1, -2 and -3 so the pane draws under the page.
        var depth = base.GetComponent<UIPanel>().depth;
        taskPanel.depth = depth + 1;
        taskScrollView.panel.depth = depth + 2;

        taskPanel.alpha = 1;

        waitingObj.active = false;
        _isWaiting = false;
    }

    void HideTasks()
    {
        var depth = base.GetComponent<UIPanel>().depth;
        taskPanel.depth = depth - 1;
        taskScrollView.panel.depth = depth - 2;

        taskPanel.alpha = 0;
    }

    void ShowHowToGetCoins()
    {
        var depth = base.GetComponent<UIPanel>().depth;
        getCoinPanel.depth = depth + 1;
        getCoinScrollView.panel.depth = depth + 2;
        getCoinBottomPanel.depth = depth + 3;

        getCoinPanel.alpha = 1;

        waitingObj.active = false;
        _isWaiting = false;
    }

    void HideHowToGetCoin()
    {
        var depth = base.GetComponent<UIPanel>().depth;
        getCoinPanel.depth = depth - 1;
        getCoinScrollView.panel.depth = depth - 2;
        getCoinBottomPanel.depth = depth - 3;

        getCoinPanel.alpha = 0;
    }

    void ShowWaiting()
    {
        // Hides both panes with negative depths and zero alpha, and shows only the waiting object.
        var depth = base.GetComponent<UIPanel>().depth;
        taskPanel.depth = depth - 1;
        taskScrollView.panel.depth = depth - 2;
        getCoinPanel.depth = depth - 1;
        getCoinScrollView.panel.depth = depth - 2;

        getCoinBottomPanel.depth = depth - 3;

        waitingObj.active = true;
        _isWaiting = true;

        taskPanel.alpha = 0;
        getCoinPanel.alpha = 0;
    }

    public void ShowInfo()
    {
    }

    void InitTask()
    {
        if (taskInited)
        {
            return;
        }

        // Only rows for the current festival become items. Their config order sets their
        // left-to-right order.
        var configs = ConfigDataEx<ActivityExchangeData>.datas;
        for (var i = 0; i < configs.Length; i++)
        {
            if (configs[i].m_ActivityId != _ctrl.FestivalId)
            {
                continue;
            }

            var taskItem = GenTaskItem(configs[i].IsStage);
            taskItem.transform.parent = taskScrollView.transform;
            taskItem.transform.localScale = Vector3.one;
            // The id is zero-padded to three digits, so id 7 gives a name ending in "007".
            taskItem.name = "MidsummerTaskItem" + configs[i].m_Id.ToString("D3");
            taskItem.transform.localPosition = Vector3.zero;

            // Must run before the item is added to taskItems, because Layout places it after the
            // last item in the list.
            Layout(taskItem.GetComponent<UIWidget>());

            taskItem.Init(configs[i]);

            taskItems.Add(taskItem);
        }

        taskInited = true;
    }

    void Layout(UIWidget widget)
    {
        Vector3 lastPosition = Vector3.zero;
        if (taskItems.Count == 0)
        {
            // As if an item ended PaddingX before the left edge, so the first one is flush with it.
            lastPosition = new Vector3(-taskScrollView.panel.width / 2 - PaddingX, 0, 0);
        }
        else
        {
            lastPosition = taskItems[taskItems.Count - 1].transform.localPosition;
            // Moves from the previous item's center to its right edge.
            lastPosition += new Vector3(taskItems[taskItems.Count - 1].GetComponent<UIWidget>().width / 2, 0, 0);
        }
        // Places the new item's center one gap plus half its width past that edge. For example,
        // with an 800-wide panel and 200-wide items, the first item is at x = -300 (left edge
        // -400) and the second at -300 + 100 + 22 + 100 = -78.
        widget.transform.localPosition = lastPosition + new Vector3(PaddingX + widget.width / 2, 0, 0);
    }

    MidsummerTaskItem GenTaskItem(bool isStage)
    {
        // Both prefabs are loaded from Resources once and cached in fields.
        if (!taskItemPrefab)
        {
            // 割切assetbundle问题
            taskItemPrefab = Resources.Load("VALVIVIO/_Festival/_Midsummer/MidsummerTaskItem") as GameObject;
        }

        if (!stageTaskItemPrefab)
        {
            // 割切assetbundle问题
            stageTaskItemPrefab = Resources.Load("VALVIVIO/_Festival/_Midsummer/MidsummerStageTaskItem") as GameObject;
        }

        GameObject taskObj;

        // Rows flagged as stage tasks use the stage prefab; all others use the plain one.
        if (isStage)
        {
            taskObj = Instantiate(stageTaskItemPrefab) as GameObject;
        }
        else
        {
            taskObj = Instantiate(taskItemPrefab) as GameObject;
        }

        var taskItem = taskObj.GetComponent<MidsummerTaskItem>();

        return taskItem;
    }

    void UpdateUi()
    {
        UpdateCoin();
        UpdateTaskItems();
        UpdateGetCoinItems();
        UpdateVideoBtn();

        // Counted from the end time again, since UpdateLeftTime takes a second off each call.
        leftTimeSec = (_model.EndTime - TimeUtil.CurrentTimeMills_Server()) / 1000;
        UpdateLeftTime();
        // Runs the switch to the task pane only once: the first refresh after data arrives while
        // the waiting view is up.
        if (_model.Inited&& _isWaiting)
        {
            TweenTask();

            leftTimeSec = (_model.EndTime - TimeUtil.CurrentTimeMills_Server()) / 1000;
            updateTimeLeftTimer.Stop();
            updateTimeLeftTimer = Timer.Start(1f, UpdateLeftTime, true);

            _isWaiting = false;
        }
    }

    void UpdateCoin()
    {
        for (int i = 0; i < coinNumLabels.Length; i++)
        {
            coinNumLabels[i].text = _model.CoinNum.ToString();
        }
    }

    void UpdateLeftTime()
    {
        if (!_model.Inited)
        {
            return;
        }

        // A negative remainder is clamped to 0 before display.
        leftTimeSec = leftTimeSec < 0 ? 0 : leftTimeSec;
        leftTimeSpan = new TimeSpan(0, 0, 0, (int)leftTimeSec);

        for (int i = 0; i < leftTimeLabels.Length; i++)
        {
            // Days are folded into hours, so 1 day 2 h 3 min 4 s shows as "26:03:04".
            leftTimeLabels[i].text = string.Format("{0:D2}:{1:D2}:{2:D2}", leftTimeSpan.Days * 24 + leftTimeSpan.Hours, leftTimeSpan.Minutes, leftTimeSpan.Seconds);
        }


        // The decrement comes after the display, so 00:00:00 is shown once before the value drops
        // below zero.
        leftTimeSec--;

        if (leftTimeSec < 0)
        {
            // The page closes only if it is active, but the timer stop and festival switch-off
            // below always run.
            if (base.gameObject.active)
            {
                OnClose();
            }
            leftTimeSec = 0;
            
            // close festival
            updateTimeLeftTimer.Stop();
            // Marks the festival as not showable and refreshes the menu.
            _ctrl.SetCanShowFestival(false);
            UIMgr2D.Instance().UpdateUI_Menu();
        }
    }

    void UpdateTaskItems()
    {
        if (taskItems == null)
        {
            return;
        }

        for (var i = 0; i < taskItems.Count; i++)
        {
            var item = taskItems[i];

            var ds = _model.ExchangeDataItems;
            for (var j = 0; j < ds.Count; j++)
            {
                // An item with no matching data keeps its previous progress but still refreshes.
                if (ds[j].Id == item.Id)
                {
                    item.SetProgressData(ds[j]);
                }
            }

            item.UpdateUi();
        }
    }

    void UpdateGetCoinItems()
    {
        if (getCoinItems == null)
        {
            return;
        }

        for (var i = 0; i < getCoinItems.Count; i++)
        {
            var item = getCoinItems[i];

            var ds = _model.ContentDataItems;
            for (var j = 0; j < ds.Count; j++)
            {
                if (ds[j].Id == item.Id)
                {
                    item.SetProgressData(ds[j]);
                }
            }

            item.UpdateUi();
        }
    }

    void UpdateVideoBtn()
    {
        for (var i = 0; i < _model.ContentDataItems.Count; i++)
        {
            var item = _model.ContentDataItems[i];
            // Only the content entry whose Id matches the video config updates the video button.
            if (item.Id == ActivityContentData.VideoData.m_Id)
            {
                videoBtn.UpdateUi(item);
            }
        }
    }

    void InitGetCoin()
    {
        if (getCoinInited)
        {
            return;
        }

        var configs = ConfigDataEx<ActivityContentData>.datas;

        for (int i = 0; i < configs.Length; i++)
        {
            if (configs[i].m_ActivityId != _ctrl.FestivalId)
            {
                continue;
            }

            // Rows with a negative subtype or subtype 3 get no get-coin item.
            if (configs[i].m_SubType < 0 || configs[i].m_SubType == 3)
            {
                continue;
            }

            var getCoinItem = GenGetCoinItem();
            getCoinItem.transform.parent = getCoinGrid.transform;
            getCoinItem.transform.localScale = Vector3.one;
            getCoinItem.name = "MidsummerGetCoinLimitItem" + configs[i].m_Id.ToString("D3");
            getCoinItem.transform.localPosition = Vector3.zero;

            getCoinGrid.AddChild(getCoinItem.transform);


            getCoinItem.Init(configs[i]);

            getCoinItems.Add(getCoinItem);
        }

        // Repositions the grid once, after all items have been added.
        getCoinGrid.Reposition();

        getCoinInited = true;
    }

    MidsummerGetCoinLimitItem GenGetCoinItem()
    {
        if (!getCoinItemPrefab)
        {
            getCoinItemPrefab = Resources.Load("VALVIVIO/_Festival/_Midsummer/MidsummerGetCoinLimitItem") as GameObject;
        }
        var buyObj = Instantiate(getCoinItemPrefab) as GameObject;
        var buyItem = buyObj.GetComponent<MidsummerGetCoinLimitItem>();
        return buyItem;
    }
}
