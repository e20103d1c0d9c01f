/*
 * Runs a paid prize wheel in which a highlight circles an 18-slot ring of items. It spins while a
 * server request is pending, then slows onto the slot the server picked. DoSpin checks the gate,
 * sends the request and starts accelerating, and Update then drives a per-frame state machine
 * (speed up, constant, slow down) through UpdateLoc. OnResponse_Spin stores the prize slot and
 * sets ok, which lets the constant phase begin slowing. Over snaps the highlight to that slot, and
 * ShowReward later opens the reward dialog. isSpinning and bonusCollected together block new
 * spins, closing and the back action until the reward is shown or Error resets them.
 */
using System;
using UnityEngine;
using DG.Tweening;
using System.Collections.Generic;
using com.zenradex.proto;

public class SlotGroupPayCtr : DoTweenAnimationPanel
{
	public enum SlotState
	{
		FreeSpin,
		Collect,
		PaySpin,
	}
	
	private SlotItemEx[] slotItems;
	public Transform slotItemParent;
	private GameObject slotItemPrefab;
	public SlotLightCtr slotLightCtr;

	public int spanX = 100;
	public int spanY = 100;
	public UILabel leftSpinTimes;
	public UILabel gemNumLabel;

	public Transform selectedBg;
	
	// 顺时针,从左上角原点的位置. 
	Vector3 m_BaseStartPot;
	
	private bool isSpinning = false;

	public int itemNum;

	private int startPlay_LocId = 0;

	public UIButton spinButton;
	public UISprite spinButtonNameSprite;
	
	void OnEnable()
	{
		EventDelegate.Add(spinButton.onClick, DoSpin);
	}

	void OnDisable()
	{
		EventDelegate.Remove(spinButton.onClick, DoSpin);
	}


	void Update()
	{
		if (isSpinning)
		{
			UpdateLoc();
		}
	}
	
	private float slotingTime = 0;
	public float maxSlotingTime = 10.0f;
	
	private bool bonusCollected = true;
	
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
		
		// The selection frame's starting local position is the top-left slot and the origin for
		// every layout offset.
		m_BaseStartPot = selectedBg.transform.localPosition;
		itemNum = SlotPayData.NUM;
		// Capped at 18 because LayoutItem has exactly 18 ring positions: 8 across the top, 1 on
		// the right, 8 along the bottom and 1 on the left.
		itemNum = itemNum > 18 ? 18 : itemNum;
		InitSquaredSlotItem(itemNum, 8, 3, m_BaseStartPot);
	}
	
	public void InitSquaredSlotItem( int totalNum, int horizNum, int vertNum, Vector3 topLeftPos ) {
		float space_x = spanX;
		float space_y = spanY;
		
		slotItems = new SlotItemEx[totalNum];
		
		for(int i = 0; i < totalNum; i ++ ) {
			GameObject item = Instantiate(slotItemPrefab) as GameObject;
			
			slotItems[i] = item.GetComponent<SlotItemEx>();
			slotItems[i].Init( SlotPayData.GetSlotPayData(i) );
			
			item.name = slotItemPrefab.name + i;
			
			Util3D.SetParent( slotItemParent, item.transform );
			
			item.SetActiveRecursively(false);
			
			LayoutItem(slotItems[i], i);
		}
	}

	/// <summary>
	/// Places slot locId clockwise around an 8x3 ring. For example, 8 sits at column 7 one row down
	/// (7 - 8 = -1). Slots 9 to 16 run right to left along the bottom row, two rows down, so 9 is
	/// column 7 and 16 is column 0. Slot 17 is column 0, one row down.
	/// </summary>
	void LayoutItem(SlotItemEx item, int locId)
	{
		Vector3 pot = m_BaseStartPot;
		if (locId <= 7)
		{
			pot.x = m_BaseStartPot.x + locId * spanX;
		}
		else if (locId <= 8)
		{
			pot.x = m_BaseStartPot.x + 7 * spanX;
			pot.y = m_BaseStartPot.y + (7 - locId) * spanY;
		}
		else if (locId <= 16)
		{
			pot.x = m_BaseStartPot.x + (16 - locId) * spanX;
			pot.y = m_BaseStartPot.y - 2 * spanY;
		}
		else
		{
			pot.x = m_BaseStartPot.x;
			pot.y = m_BaseStartPot.y + (locId - 18) * spanY;
		}
		item.transform.localPosition = pot;
	}
	
	
	/// <summary>
	/// Returning false refuses the back action while the wheel turns or a won prize has not yet
	/// been shown.
	/// </summary>
	public override bool IOnBackHide()
	{
		if (isSpinning || !bonusCollected)
		{
			// 正在转动中. 
			return false;
		}
		else
		{
			HideOut(0.5f);
			return true;
		}
	}

	public void ShowIn(float duration = 0.5f)
	{
		GameMgr.Instance().M_MenuSceneCtr.AddPanel(this);
		startPlay_LocId = 0;
		
		startPot.Set(0, 0, 0);
		endPot.Set(0, 500, 0);
		
		// The sequence is built once and kept alive with SetAutoKill(false), so later showings
		// Restart it instead of building a new one.
		if (m_ShowInSequence == null)
		{
			m_ShowInSequence = DOTween.Sequence()
				.Append(MoveIn(duration))
				.SetAutoKill(false)
				.OnComplete(ShowOver);
		}
		else
		{
			m_ShowInSequence.Restart(true);
		}

		Vector3 pot = new Vector3(0, -500, 0);
		this.transform.localPosition = pot;
		
		Util3D.SetItemVisible(this, true);
		
		UpdateUI();
		
		m_IsVisible = true;

		selectedBg.gameObject.active = false;
		
		
		// log show
		Platform.FlurryLog_SpinPayShow();
	}
	
	public void HideOut(float duration)
	{
		endPot.y = 500;
		if (m_HideOutSequence == null)
		{
			m_HideOutSequence = DOTween.Sequence()
				.Append(MoveOut(duration))
				.SetAutoKill(false)
				.OnComplete(HideOver);
		}
		else
		{
			m_HideOutSequence.Restart(true);
		}
		
		Vector3 pot = new Vector3(0, 0, 0);
		this.transform.localPosition = pot;
		
		// log close
		Platform.FlurryLog_SpinPayClose();
	}
	
	
	public override void HideOver()
	{
		Util3D.SetItemVisible(this, false);
		UIMgr2D.Instance().menuPanelCtr.bottomGroupCtr.UpdateUI_Tip();
		
		m_IsVisible = false;

		bool bDailyNotCollected = GameData.Instance().playerData.other_data.HasDailyBounsNotGet();
		if (bDailyNotCollected)
		{
			UIMgr2D.Instance().menuPanelCtr.OnDailyBounsShow();
		}
	}
	
	
	public void OnClose()
	{
		if (isSpinning || !bonusCollected)
		{
			return;
		}
		
		GameMgr.Instance().M_MenuSceneCtr.OnBack();
		AudioManager.PlaySound_Btn();
	}
	
	
	
	public void UpdateUI()
	{
		gemNumLabel.text = GameData.Instance().playerData.gem.ToString();
		
		for(int i = 0;i < slotItems.Length;i++)
		{
			slotItems[i].UpdateUI(SlotPayData.GetSlotPayData(i));
		}
	}
	
	public void UpdateUI_Out()
	{
		gemNumLabel.text = GameData.Instance().playerData.gem.ToString();
	}

	bool CheckCanPlay()
	{
		if (isSpinning || !bonusCollected)
		{
			Debug.LogWarning("isSpinning: " + isSpinning);
			Debug.LogWarning("bonusCollected: " + bonusCollected);
			return false;
		}

		bool bCanBuy = DealMgr.Instance().CheckCanBuy(1, 20);
		if (!bCanBuy)
		{
			// When the purchase check fails, this wheel is recorded as the charge source before
			// false is returned.
			Flurry.CUR_CHARGESOURCE = Flurry.CHARGESOURCE_SPIN_PAY;
			Flurry.Statis_ChargeSource(Flurry.SHOW);
		}
		return bCanBuy;
	}
	
	void DoSpin()
	{
		if (!CheckCanPlay())
		{
			return;
		}

		// Order matters here: isSpinning must be true before Update moves the highlight, and
		// StartSpeedUp resets the motion left over from any previous spin.
		slotLightCtr.ShowSloting();

		selectedBg.gameObject.active = true;

		isSpinning = true;
		
		RequestSpin();
		
		StartSpeedUp();
		AchievementMgr.Instance().CheckUnlock(33, 1);
	}
	
	public readonly int SPIN_TYPE = 2;
	void RequestSpin()
	{
		// Clearing ok keeps the constant phase running until this request's answer arrives.
		ok = false;
		responseSpin = null;

		NetMgr.Instance().SpinRequest(SPIN_TYPE, 2);
		
		Flurry.FlurryLogEvent(Flurry.SPIN_PAY_PLAY, 0);
	}
	
	CCSpinResponse responseSpin;
	public void OnResponse_Spin(CCSpinResponse response)
	{
		gemNumLabel.text = GameData.Instance().playerData.gem.ToString();

		// Results 0 and 100 are both handled as a win on slot response.Id, and any other value
		// stops the wheel through Error.
		switch (response.Result)
		{
		case 0:
			ok = true;
			bonusCollected = false;
			targetId = response.Id;

			responseSpin = response;
			
			Platform.FlurryLog_SpinPayGetBonus(response.Id);
			break;
		case 100: 
			ok = true;
			bonusCollected = false;
			targetId = response.Id;
			
			responseSpin = response;
			
			Platform.FlurryLog_SpinPayGetBonus(response.Id);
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
	
	
	
	
	/// <summary>
	/// state 0, 1 or 2 selects speed-up, constant or slow-down, and -1 means idle. v is speed in
	/// slots per second, a is acceleration, and s is the number of slots travelled since the spin
	/// began.
	/// </summary>
	int state;
	float v = 1;
	float a;
	float s;
	
	public float speedUpDuration = 3; // *s
	
	public int slownDownTurn = 2;
	
	float v_Min = 1;
	float v_Max = 20;
	
	
	/// <summary>
	/// targetS is where s must end, targetDownS is the distance planned for slowing, and downS is
	/// the distance covered so far.
	/// </summary>
	float targetS;
	float downS;
	float targetDownS;
	
	public int curLocId;
	int oldLoc;
	
	
	private void UpdateLoc()
	{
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
		// Over and Error clear isSpinning during the step, and Over has already placed the
		// highlight, so Loc is skipped then.
		if (isSpinning)
		{
			Loc();
		}
	}
	
	
	
	void StartSpeedUp()
	{
		state = 0;
		slotingTime = 0;
		
		v = v_Min;
		// With the defaults, a = (20 - 1) / 3 ≈ 6.33, so full speed is reached after about 3
		// seconds.
		a = (v_Max - v_Min) / speedUpDuration;
		s = 0;
	}
	
	void SpeedUp()
	{
		v += a * Time.deltaTime;
		s += v * Time.deltaTime;
		
		if (v >= v_Max)
		{
			StartSpeedConstant();
			v = v_Max;
		}
		
		slotingTime += Time.deltaTime;
	}
	
	
	
	void StartSpeedConstant()
	{
		state = 1;
	}
	
	private bool ok;
	
	void SpeedConstant()
	{
		s += v * Time.deltaTime;
		slotingTime += Time.deltaTime;
		
		if (ok)
		{
			StartSlownDown();
		}
		else if (slotingTime > maxSlotingTime)
		{
			Error(7); // 转动超时. 
		}
	}
	
	
	public int targetId;
	void StartSlownDown()
	{
		state = 2;
		
		// Example with 18 slots and 2 extra turns: going from slot 5 to target 3, delta = -2 wraps
		// to 16, giving 36 + 16 = 52 slots to travel.
		int delta = targetId - curLocId;
		int targetSpinTimes = slownDownTurn * itemNum + (delta >= 0 ? delta : itemNum + delta);
		
		float targetSf = s; // 转动的实际数值
		// ss is s's offset from its nearest integer, and subtracting it makes targetS whole so the
		// wheel rests exactly on a slot. With s = 10.3, targetDownS is 51.7 and targetS is 62, and
		// 62 - 10 = 52 ≡ 16 (mod 18) moves the highlight from 5 to 3.
		float ss = targetSf - Mathf.RoundToInt(targetSf);
		
		targetDownS = targetSpinTimes - ss;
		
		
		
		targetS = s + targetDownS;
		
		// Uniform deceleration from v to 0 covers v·t/2, so t = 2·distance / v, and a = -v / t
		// stops the wheel after targetDownS.
		float downTime = targetDownS * 2 / v;
		a = -v / downTime;
		
		downS = 0;
	}
	
	void SlownDown()
	{
		v += a * Time.deltaTime;
		float sChanged = v * Time.deltaTime;
		s += sChanged;
		downS += Mathf.Abs(v) * Time.deltaTime;
		
		// The spin ends one slot early or once speed reaches zero, and s is then snapped to
		// targetS.
		if (downS + 1 >= targetDownS || v <= 0)
		{
			s = targetS;
			Over();
		}
	}
	
	void Loc()
	{
		// startPlay_LocId offsets the count so each spin starts where the previous one stopped,
		// since StartSpeedUp resets s to 0.
		int i = Mathf.RoundToInt(s);
		curLocId = (i + startPlay_LocId) % itemNum;
		
		selectedBg.transform.position = slotItems[curLocId].transform.position;
		if (oldLoc != curLocId)
		{
			// 声音
			SoundManager.Instance().PlaySound2D(7, 1);
			oldLoc = curLocId;
		}
	}
	
	void Error(int type)
	{
		// Error releases both gates so the panel can close or spin again, and keeps the
		// highlight's current slot as the next start.
		bonusCollected = true;
		
		state = -1;
		isSpinning = false;
		
		startPlay_LocId = curLocId;

		ShowError(type);
	}
	
	void Over()
	{
		isSpinning = false;
		
		state = -1;
		
		
		// Over can also come from the late-response path with the wheel at any slot, so the
		// highlight is set to targetId directly.
		curLocId = targetId;
		selectedBg.transform.position = slotItems[curLocId].transform.position;

		startPlay_LocId = curLocId;
		
		
		// The reward dialog follows half a second later, and bonusCollected stays false until
		// then.
		DOVirtual.DelayedCall(0.5f, ShowReward);
		
		
		SlotItemEx item = slotItems[targetId];
		switch (item.Type)
		{
		case SlotItemEx.ItemType.Box:
			break;
		case SlotItemEx.ItemType.Cue:
			break;
		}

		slotLightCtr.ShowAllWithDelay();
	}
	
	void ShowReward()
	{
		bonusCollected = true;
		isSpinning = false;

		// If no response was stored, only the gates are released.
		if (responseSpin == null)
		{
			return;
		}

		SlotItemEx item = slotItems[targetId];

		List<RewardDlgData> ret = new List<RewardDlgData>();
		RewardDlgData val = RewardDlgData.Instance().pool.Obtain();
		val.Update(item.SubId, (int) item.Type, item.AwardNum, item.AwardNum, 0);
		ret.Add(val);

		string tip = "You get a new gift!";

		UIMgr2D.Instance().dlgPanelCtr.rewardDlgCtr.StartShowRewardData(ret, tip, true);

		gemNumLabel.text = GameData.Instance().playerData.gem.ToString();
	}


	
	void ShowError(int errorType)
	{
		UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(4, false);
		UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.OnResponse_SpinError(errorType);
	}
	
}
