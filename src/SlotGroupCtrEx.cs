/*
 * Runs a ring of up to 18 prize cells. On each free spin a highlight frame circles the ring and
 * slows to stop on the cell the server picks. The prize is then collected, and coin and gem prizes
 * may first be boosted through SlotAwardBooster. Update drives the spin each frame through three
 * phases held in state (0 speed-up, 1 constant, 2 slow-down); s counts the cells travelled and Loc
 * turns it into a cell index. Results arrive through OnResponse_Spin and OnResponse_Collect, while
 * currState and bonusCollected decide what the spin button does and whether the panel may close.
 * Init must run before ShowIn, which reads slotItems when restoring an uncollected prize.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Linq;
using DG.Tweening;

public class SlotGroupCtrEx : DoTweenAnimationPanel
{
    public enum SlotState
	{
		FreeSpin,
		Collect,
		PaySpin
	}

    private SlotItemEx[] slotItems;

    public int spanX = 100;
    public int spanY = 100;
    public Transform slotItemParent;
    public Transform selectedBg;
    public UIButton spinButton;
	public UISprite spinButtonNameSprite;
	public SlotAwardBooster slotAwardBooster;
    private GameObject slotItemPrefab = null;
    public SlotLightCtr slotLightCtr;
	public UILabel leftSpinTimesLabel;
    public UILabel gemNumLabel;
    private Vector3 m_BaseStartPot;
	
    private bool isSpinning = false;

	public int itemNum = 0;

    public float maxSlotingTime = 10f;

    public SlotState currState = SlotState.FreeSpin;

	private bool bonusCollected=true;

    /// <summary>
    /// Speed in cells per second, raised from v_Min to v_Max during the speed-up.
    /// </summary>
    private float v = 1;
    private float v_Min = 1;
    private float v_Max = 20;

    public float speedUpDuration = 3f;
    /// <summary>
    /// Full laps added to the slow-down before the wheel reaches the target cell.
    /// </summary>
    public int slownDownTurn = 2;

	/// <summary>
	/// Set when the panel closes itself because free spins ran out; HideOut logs that close
	/// differently and then resets the flag.
	/// </summary>
	private bool isHideOutByShowPay=false;

    private readonly int SPIN_TYPE = 1;

    /// <summary>
    /// The click handler is added on enable and removed on disable, so it is never registered
    /// twice.
    /// </summary>
    void OnEnable()
    {
        EventDelegate.Add(spinButton.onClick, DoSpin);
    }

    void OnDisable()
    {
        EventDelegate.Remove(spinButton.onClick, DoSpin);
    }

    private int startPlay_LocId;
	float slotingTime = 0;
    void Update()
    {
        if (isSpinning)
        {
            UpdateLoc();
        }
        // A collect request times out after maxSlotingTime seconds of level time; this shows error
        // -1 and allows another collect.
        if (requestingCollect && Time.timeSinceLevelLoad - requestCollectBeginTime > maxSlotingTime)
        {
            CollectError();
        }
    }

    #region Init

    public void Init()
    {
        if (!slotItemPrefab)
        {
            slotItemPrefab = Resources.Load("VALVIVIO/SlotItem") as GameObject;
        }
        if (!slotItemPrefab)
        {
            Debug.LogError("Load SlotItem failed!!");
        }
        m_BaseStartPot = selectedBg.transform.localPosition;
        itemNum = SlotData.NUM;
		// The ring layout has 18 positions, so any slot data beyond that is ignored.
		itemNum = itemNum>18?18:itemNum;
        InitSquaredSlotItem(itemNum, 8, 3, m_BaseStartPot);

        // Parks the booster panel off to the side until Show or Recover moves it.
        slotAwardBooster.transform.localPosition = new Vector3(1000, -400, 0);
        currState = SlotState.FreeSpin;
    }

    public void InitSquaredSlotItem(int totalNum, int horizNum, int vertNum, Vector3 topLeftPos)
    {
        float guan = spanX;
        float zhou = spanY;
        slotItems = new SlotItemEx[totalNum];

        for (int i = 0; i < totalNum; ++i)
        {
            GameObject clone = Instantiate(slotItemPrefab) as GameObject;
            slotItems[i] = clone.GetComponent<SlotItemEx>();
            slotItems[i].Init(SlotData.GetSlotData(i));
            clone.name = slotItemPrefab.name + i;
            Util3D.SetParent(slotItemParent, clone.transform);
            clone.SetActiveRecursively(false);
            LayoutItem(slotItems[i], i);
        }
    }

    /// <summary>
    /// Places cells clockwise around an 8 by 3 rectangle starting from the top-left cell. Cells 0–7
    /// run along the top, 8 sits in the middle of the right side, 9–16 run back along the bottom (9
    /// at column 7, 16 at column 0), and 17 sits in the middle of the left side, one spanY below
    /// the top.
    /// </summary>
    void LayoutItem(SlotItemEx item, int locId)
    {
        Vector3 v = m_BaseStartPot;

        if (locId <= 7)
        {
            v.x = m_BaseStartPot.x + locId * spanX;
        }
        else if (locId <= 8)
        {
            v.x = m_BaseStartPot.x + 7 * spanX;
            v.y = m_BaseStartPot.y + (7 - locId) * spanY;
        }
        else if (locId <= 16)
        {
            v.x = m_BaseStartPot.x + (16 - locId) * spanX;
            v.y = m_BaseStartPot.y - 2 * spanY;
        }
        else 
        {
            v.x = m_BaseStartPot.x;
            v.y = m_BaseStartPot.y + (locId - 18) * spanY;
        }
        item.transform.localPosition = v;
    }

    #endregion

    bool isError = false;

    public override bool IOnBackHide()
    {
        Debug.LogError("OnClose -- isError: " + isError);
		// Closing is refused while a spin, sparkle or boost is running or a prize is uncollected,
		// unless an error has ended the round.
		if(isSpinning || slotLightCtr.isSparkling || slotAwardBooster.isBoosting
			|| !bonusCollected)
        {
            if (!isError)
                return false;
        }

        HideOut(0.5f);
        return true;
    }

  
	
	public void ShowIn(float duration)
    {
		isHideOutByShowPay = false;
		
		// The state must be known before anything is shown, because a pay-spin state removes the
		// panel at once.
		CheckState();
		
		if(currState == SlotState.PaySpin)
		{
			GameMgr.Instance().M_MenuSceneCtr.RemovePanel();
			return;
		}
			
        startPot.Set(0, 0, 0);
        endPot.Set(0, 500, 0);

        // Each opening starts the highlight from cell 0.
        startPlay_LocId = 0;
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            // The sequence is kept alive, so later openings restart it instead of building a new
            // one.
            m_ShowInSequence.Append(MoveIn(duration)).SetAutoKill(false).OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }

        Vector3 v = new Vector3(0, -500, 0);
        transform.localPosition = v; 
        Util3D.SetItemVisible(this, true);
        UpdateUI();
        m_IsVisible = true;

        Platform.FlurryLog_SpinFreeShow();

        selectedBg.gameObject.active = false;
		
        isError = false;
    }
	
	void CheckState()
	{
		// Saved type 1 means a prize was won but not collected: the booster is restored on the
		// saved cell with the saved bet, and the button becomes Collect. Type 2 goes straight to
		// paid spins.
		int itemType = GameData.Instance().playerData.other_data.spinBonusItemType;
		if( itemType == 1 || itemType == 2)
		{
			if(itemType == 1)
			{
				bonusCollected = false;
				currState = SlotState.Collect;
				targetId = GameData.Instance().playerData.other_data.spinBonusItemSpinId;
				int bet = GameData.Instance().playerData.other_data.spinBet;
				slotAwardBooster.Recover(slotItems[targetId],bet);
			}
			else
			{
				currState = SlotState.PaySpin;
			}
		}
		else if(GameData.Instance().playerData.other_data.freeSlot || GameData.Instance().assetData.freeSpinTimes >0)
		{
			currState = SlotState.FreeSpin;
		}
		else
		{
			currState = SlotState.PaySpin;
		}
	}
	
	public void HideOut(float duration)
	{ 
        endPot.y = 500;

        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence.Append(MoveOut(duration)).SetAutoKill(false).OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart(true);
        }

        Vector3 v = new Vector3(0, 0, 0);
        transform.localPosition = v; 
		
		if(isHideOutByShowPay)
		{
			Platform.FlurryLog_SpinFreeClose(false);
		}
		else
		{
			Platform.FlurryLog_SpinFreeClose(true);
		}
		isHideOutByShowPay = false;
	}
	

	public override void ShowOver()
	{
		base.ShowOver();
	}

	public override void HideOver()
    {
        Util3D.SetItemVisible(this, false);
        UIMgr2D.Instance().menuPanelCtr.bottomGroupCtr.UpdateUI_Tip();
        m_IsVisible = false;
		// The daily bonus prompt is skipped when the panel closed for paid spins.
		if(currState != SlotState.PaySpin)
		{
	        bool daily = GameData.Instance().playerData.other_data.HasDailyBounsNotGet();
	        if (daily)
	        {
	            UIMgr2D.Instance().menuPanelCtr.OnDailyBounsShow();
	        }
		}
    }

    public void OnClose()
    {

        Debug.LogError("OnClose -- isError: " + isError);
		// Uses the same guard as IOnBackHide; when it passes, the scene controller handles the
		// back action.
		if(isSpinning || slotLightCtr.isSparkling || slotAwardBooster.isBoosting
			|| !bonusCollected)
        {
            if (!isError)
                return;
        }
        GameMgr.Instance().M_MenuSceneCtr.OnBack();
        AudioManager.PlaySound_Btn();
    }

    //============================================================================

    public void UpdateUI()
    {
        UpdateUI_Gem(false);
        UpdateUILeftTimes();
        for (int i = 0; i < slotItems.Length; ++i)
        {
            slotItems[i].UpdateUI(SlotData.GetSlotData(i));
        }
        // Reapplies the button sprite for the current state after the cells are refreshed from
        // SlotData.
        ChangeState(currState);
    }

    void UpdateUILeftTimes()
    {
        leftSpinTimesLabel.text = "Spins: "+GameData.Instance().assetData.freeSpinTimes;
    }
	
    public void UpdateUI_Out()
    {
        UpdateUI_Gem(false);
    }

	bool CheckCanPlay()
	{
		return !(isSpinning || slotLightCtr.isSparkling || slotAwardBooster.isBoosting );
	}
	
	private void DoSpin()
    {
		if(!CheckCanPlay())
		{
			return;
		}
		
		// PaySpin has no case, so the button does nothing in that state; Collect acts only while
		// the booster panel is up.
		switch(currState)
		{
		case SlotState.FreeSpin:
			slotLightCtr.ShowSloting();
			selectedBg.gameObject.active = true;
			slotAwardBooster.Hide();
			isSpinning = true;
			// The request goes out as the wheel starts speeding up, and the wheel keeps turning
			// until the answer sets ok.
			RequestSpin();
			StartSpeedUp();
			AchievementMgr.Instance().CheckUnlock(33, 1);
			break;
		case SlotState.Collect:
			if(slotAwardBooster.IsShowing)
			{
				RequestCollect();
			}
			break;
		}
	}
	
	private void RequestSpin()
	{
		isError = false;
        ok = false;
        responseSpin = null;
        NetMgr.Instance().SpinRequest(SPIN_TYPE,2);
        Platform.FlurryLog_SpinFreePlay();
	}
	
    private float requestCollectBeginTime = -1;
	private void RequestCollect()
	{
        // A second click while a collect is pending is ignored.
        if (requestingCollect)
            return;

		
		isError = false;
        ok = false;
        requestingCollect = true;
        requestCollectBeginTime = Time.timeSinceLevelLoad;
        responseCollect = null;
        NetMgr.Instance().SpinGetBonusRequest(SPIN_TYPE);
        Platform.FlurryLog_SpinFreeCollect();
	}
	
	public void OnResponse_Spin(com.zenradex.proto.CCSpinResponse response)
    {
        UpdateUI_Gem(false);

        // Answers for other spin types are ignored, after the gem count has been refreshed.
        if (response.Type != SPIN_TYPE)
            return;
        switch (response.Result)
        {
            case 0:
            case 100:
				bonusCollected = false;
                ok = true;
                targetId = response.Id;
                responseSpin = response;
                break;
            default:
                Error(response.Result);
                break;
        }
        // A prize that comes after the spin timed out stops the wheel on it all the same.
        if (ok && !isSpinning)
        {
            Over();
        }
    }

    private bool requestingCollect = false;
    com.zenradex.proto.CCSpinResponse responseSpin = null;
    com.zenradex.proto.CCSpinGetBonusResponse responseCollect = null;
    public void OnResponse_Collect(com.zenradex.proto.CCSpinGetBonusResponse response)
    {
        // Clearing the flag first stops the timeout in Update from firing for this request.
        requestingCollect = false;
        UpdateUI_Gem(false);
        switch (response.Result)
        {
            case 0:
            case 100:
                if (responseSpin != null)
                {
                    Platform.FlurryLog_SpinFreeGetBonus(responseSpin.Id);
                }
                responseCollect = response;
                slotAwardBooster.Hide();
                ShowReward(response.Item);
                break;
            default:
                Error(response.Result);
                break;
        }
    }

    void CollectError()
    {
        requestingCollect = false;

        ShowError(-1);
    }
	
    void UpdateLoc()
    {
        // State -1, set by Over and Error, matches no case, so nothing moves.
        switch (state)
        {
            case 0:
                SpeedUp();
                break;
            case 1:
                SpeedConstant();
                break;
            case 2:
                SlownDown();
                break;
        }
        // The phase may have ended the spin this frame through Over or Error; in that case the
        // highlight stays where Over put it.
        if (isSpinning)
        {
            Loc();
        }
    }

    int state = 0;
    float a;
    float s;
    void StartSpeedUp()
    {
        state = 0;
		slotingTime = 0;
        v = v_Min;
        // Constant acceleration that reaches v_Max after speedUpDuration: (20 - 1) / 3 ≈ 6.33
        // cells per second squared.
        a = (v_Max - v_Min) / speedUpDuration;
        s = 0;
    }

    void SpeedUp()
    {
        v = v + a * Time.deltaTime;
        s += v * Time.deltaTime;
        if (v >= v_Max)
        {
            StartSpeedConstant();
            // v is clamped to v_Max after the phase switch, so the last frame's overshoot is
            // dropped.
            v = v_Max;
        }
		slotingTime += Time.deltaTime;
    }

    void StartSpeedConstant()
    {
        state = 1;
    }

    void SpeedConstant()
    {
        s += v * Time.deltaTime;
		slotingTime += Time.deltaTime;
        // The slow-down starts only at full speed, on the first constant-speed frame after the
        // answer arrives.
        if (ok)
        {
            StartSlownDown();
        }
        else if(slotingTime > maxSlotingTime)
		{
			Error(7);
		}
    }

    float targetS;
    float downS;
    float targetDownS;
    void StartSlownDown()
    {
        state = 2;
        // Cells still to go, wrapped into 0..itemNum-1 and extended by the extra laps. With 18
        // cells, 2 laps, current cell 15 and target 3, forward is -12, which wraps to 6, so turn
        // is 42.
        int forward = targetId - curLocId;
        int turn = slownDownTurn * itemNum + (forward >= 0 ? forward : (itemNum + forward));
        // pre is the distance past the nearest whole cell, so targetS = round(s) + turn lands
        // exactly on a cell centre.
        float pre = s - Mathf.RoundToInt(s);
        targetDownS = turn - pre;
        targetS = s + targetDownS;
        // Slowing uniformly to zero over a distance d takes 2d / v seconds; at v 20 and d 42 that
        // is 4.2 s, with a ≈ -4.76.
        float slownDownTime = targetDownS * 2 / v;
        a = -v / slownDownTime;

        downS = 0;
    }

    void SlownDown()
    {
        v = v + a * Time.deltaTime;
        s += v * Time.deltaTime;
        downS += Mathf.Abs(v) * Time.deltaTime;
        // The wheel stops one cell short of the full distance, or when speed reaches zero, then
        // snaps s to targetS so Loc lands on the target.
        if (downS + 1 >= targetDownS || v <= 0)
        {
            s = targetS;
            Over();
        }
    }
    public int curLocId = 0;
    int oldLoc = 0;
    void Loc()
    {
        int si = Mathf.RoundToInt(s);
        // The cell is counted from where the last spin stopped and wraps around the ring.
        curLocId = (si + startPlay_LocId) % itemNum;

        selectedBg.transform.position = slotItems[curLocId].transform.position;
        // A tick sound plays once for each cell entered.
        if (oldLoc != curLocId)
        {
            SoundManager.Instance().PlaySound2D(7, 1);
            oldLoc = curLocId;
        }
    }

    bool ok = false;
    public int targetId = 0;

    void Error(int type)
    {
        // Ends the spin: isError lets the panel close, bonusCollected means no prize is pending,
        // state -1 stops the phases, and the next spin starts from the cell where the wheel
        // stopped.
        isError = true;
		bonusCollected = true;
        state = -1;
        isSpinning = false;

        startPlay_LocId = curLocId;
        ShowError(type);
    }

	void ShowBooster()
	{
		slotAwardBooster.Show(awardItem);
		ChangeState(SlotState.Collect);
	}
    void Over()
    {
        isSpinning = false;
        state = -1;

        // Puts the highlight directly on the target; the next spin's s starts at 0 from this cell.
        curLocId = targetId;
        selectedBg.transform.position = slotItems[curLocId].transform.position;
        startPlay_LocId = curLocId;

        awardItem = slotItems[targetId];
        switch (awardItem.Type)
        {
            // Box and Cue prizes get no sparkle or booster; they are collected at once.
            case SlotItemEx.ItemType.Box:
            case SlotItemEx.ItemType.Cue:
                UpdateUILeftTimes();
                RequestCollect();
                break;
            default:
                UpdateUILeftTimes();
                // Sparkling calls ShowBooster when it finishes, which opens the booster and turns
                // the button into Collect.
                slotLightCtr.Sparkling(selectedBg.GetComponent<UISprite>(), ShowBooster);
                break;
        }
    }

	private SlotItemEx awardItem;
	
    void ShowReward(com.zenradex.proto.CCItem item)
    {
        UpdateUI_Gem(false);
        isSpinning = false;
		bonusCollected = true;
        // Without a stored collect answer, only the flags are reset and no reward is shown.
        if(responseCollect == null)
        {
            return;
        }

        SlotItemEx spinItem = slotItems[targetId];

		List<RewardDlgData> list = new List<RewardDlgData>();
		RewardDlgData rdd = RewardDlgData.Instance().pool.Obtain();
		rdd.Update(item.Id, item.Type, item.Num, item.Num, 0);
		list.Add(rdd);
		string tip = ("You get a new gift!");
        UIMgr2D.Instance().dlgPanelCtr.rewardDlgCtr.StartShowRewardData(list, tip, true);
		// If no free spins are left when the reward dialog closes, CheckSwitchToPaySlot switches
		// to paid spins and closes this panel.
		UIMgr2D.Instance().dlgPanelCtr.rewardDlgCtr.callBack_HideOver = CheckSwitchToPaySlot;
		ChangeState(SlotState.FreeSpin);
    }
	
	private void CheckSwitchToPaySlot()
	{
		if(GameData.Instance().assetData.freeSpinTimes <= 0)
		{
			currState = SlotState.PaySpin;
            isHideOutByShowPay = true;
			GameMgr.Instance().M_MenuSceneCtr.OnBack();
		}
	}
	
    void ShowError(int errorType)
    {
		UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(4,false);
        UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.OnResponse_SpinError(errorType);
    }
	
	#region UI
	
	private void ChangeState(SlotState state)
	{
		// The spins counter is shown by default and hidden only in the free-slot case below;
		// PaySpin changes no sprite.
		leftSpinTimesLabel.gameObject.SetActiveRecursively(true);
		switch(state)
		{
		case SlotState.FreeSpin:
			if(GameData.Instance().playerData.other_data.freeSlot)
			{
				spinButtonNameSprite.spriteName = "Free_BTN";
				leftSpinTimesLabel.gameObject.SetActiveRecursively(false);
			}
			else
			{
				spinButtonNameSprite.spriteName = "Start_BTN";
			}
			break;
		case SlotState.Collect:
			spinButtonNameSprite.spriteName = "Collect_BTN";
			break;
		}
		currState = state;
        spinButtonNameSprite.MakePixelPerfect();
	}
	
	#endregion
	
    Tweener gemTweener = null;
    long tmpGem;
    long currGem;
    
	public void ShowRuleDlg()
	{
		UIMgr2D.Instance().dlgPanelCtr.SlotRuleDlgCtr.ShowIn(0.5f);
	}

    public void UpdateUI_Gem(bool withAnimation)
    {
		Debug.LogWarning("UpdateUI_Gem");
        if (withAnimation)
        {
            long gem = GameData.Instance().playerData.gem;
            // With no change, the label is set directly and no tween runs.
            if (currGem == gem)
            {
                gemNumLabel.text = gem.ToString();
                return;
            }
            currGem = gem;
            // A running count-up is killed before a new one starts from the last value shown.
            if (gemTweener != null && gemTweener.IsPlaying())
            {
                gemTweener.Kill();
            }
            // SetUpdate(true) makes the count-up ignore Unity's time scale; it moves tmpGem from
            // its last value to currGem over one second.
            gemTweener = DOTween.To(() => tmpGem, x => tmpGem = x, currGem, 1.0f).SetUpdate(true)
                .OnUpdate(() =>
                {
                    gemNumLabel.text = tmpGem.ToString();
                });
        }
        else
        {
            gemNumLabel.text = GameData.Instance().playerData.gem.ToString();
        }
    }
}
