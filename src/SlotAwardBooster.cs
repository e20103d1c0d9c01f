/*
 * Shows a coin or gem spin prize in a panel that slides up from y -400 to -73, and lets the player
 * pay to raise its multiplier one step at a time. OnBoost sends a change-bet request and starts a
 * repeating label shuffle. OnResponse stores the server's multiplier and advances the step count,
 * but the panel is redrawn only when the shuffle stops. boostCnt indexes ChangeBetData for the
 * next step's price, and once it reaches the number of bet entries the boost button is disabled.
 */
using UnityEngine;
using System;
using DG.Tweening;

public class SlotAwardBooster : DoTweenAnimationPanel
{
    public UISprite bonusSprite;
	public UILabel bonusLabel;
	public UILabel boosterLabel;
	public UILabel totalNumLabel;
	public UIButton boostButton;
	public UISprite boostPriceTypeSprite;
	public UILabel boostPriceLabel;
	public UILabel tipLabel;
	public UILabel gemNumLabel;
	
	public float boostLabelRandInterval = 0.5f;
	
	public Ease showEase;
	
	private SlotItemEx item = null;
	/// <summary>
	/// Multiplier applied to the prize. The server sends it as an integer percentage, so 150
	/// becomes 1.5.
	/// </summary>
	private float booster = 1;
	/// <summary>
	/// Number of boosts done, and also the index into ChangeBetData for the next boost's price,
	/// from 0 up to maxBoostCnt.
	/// </summary>
	private int boostCnt = 0;
	private int maxBoostCnt = 5;
	private int boostPrice = 0;
	public bool isBoosting = false;
	/// <summary>
	/// Seconds the shuffle runs before a received answer may end it; after maxBoostingDuration with
	/// no answer it ends with an error.
	/// </summary>
	private float minBoostingDuration = 3f;
	private float maxBoostingDuration = 10f;
	private float currBoostingTime = 0;
	public float time = 0.5f;
	
	private bool isShowing = false;
	public bool IsShowing
	{
		get
		{
			return isShowing;
		}
	}

	/// <summary>
	/// Set by a successful OnResponse and cleared by Request; DoBoostAnim polls it to decide when
	/// to stop.
	/// </summary>
	private bool responsed = false;
	private com.zenradex.proto.CCSpinChangeBetResponse response = null;
	private SlotGroupCtrEx slotGroupCtr = null;

	public void Show(SlotItemEx item)
	{	
		isShowing = true;
		maxBoostCnt = ChangeBetData.GetBetDataLength();
		Debug.LogWarning("MaxBoostCnt:"+maxBoostCnt);
		this.item = item;
		booster = 1;
		boostCnt = 0;
		isBoosting = false;
		
		UpdateUI();
		transform.localPosition = new Vector3(0, -400, 0);
		DOTween.To(()=>transform.localPosition,x=>transform.localPosition =x,new Vector3(0, -73, 0),time)
		.SetEase(showEase);
		
		Platform.FlurryLog_SpinFreeBoosterShow();

	}
	
	/// <summary>
	/// Reopens the panel for a prize left uncollected, using the saved bet as a percentage, so 250
	/// gives x2.5; boostCnt starts again at 0.
	/// </summary>
	public void Recover(SlotItemEx item, int booster)
	{
		isShowing = true;
		maxBoostCnt = ChangeBetData.GetBetDataLength();
		this.item = item;
		this.booster = booster;
		this.booster /= 100;
		boostCnt =0;
		isBoosting = false;
		
		
		UpdateUI();
		transform.localPosition = new Vector3(0, -400, 0);
		DOTween.To(()=>transform.localPosition,x=>transform.localPosition =x,new Vector3(0, -73, 0),0.7f)
		.SetEase(showEase);
		
		Platform.FlurryLog_SpinFreeBoosterShow();
	}
	
	public void Hide()
	{
		isShowing = false;
		DOTween.To(()=>transform.localPosition,x=>transform.localPosition =x,new Vector3(0, -400, 0),0.7f)
			.SetEase(showEase);
	}
	
	
	private void UpdateUI()
	{
		// Only Coin and Gem prizes are drawn; any other type returns before the labels and the
		// boost button are touched.
		switch(item.Type)
		{
		case SlotItemEx.ItemType.Coin:
			bonusSprite.spriteName = "Coin";
			UiUtil.ScaleSprite(bonusSprite,30);
			break;
		case SlotItemEx.ItemType.Gem:
			bonusSprite.spriteName = "gem_r_icon";
			UiUtil.ScaleSprite(bonusSprite,50);
			break;
		default:
			return;
		}
		bonusLabel.text = item.AwardNum.ToString();
		boosterLabel.text = "[i]"+booster.ToString("F1");
		// Truncated as GetFinalAwardNum does: 7 at x1.5 shows 10.
		totalNumLabel.text = GetFinalAwardNum().ToString();
		UpdateBtnAndTipUI();
	}
	
	private void UpdateBtnAndTipUI()
	{
		// Once every bet step has been bought, the button is disabled and the tip hidden.
		if( boostCnt == maxBoostCnt)
		{
			boostButton.isEnabled= false;
			tipLabel.gameObject.SetActiveRecursively(false);
			return;
		}
		
		tipLabel.gameObject.SetActiveRecursively(true);
		boostButton.isEnabled= true;
		ChangeBetData changebetData = ChangeBetData.GetBetData(boostCnt);
		Debug.LogWarning("UpdateBtnAndTipUI:"+boostCnt);
		
		// A missing entry or a price of 0 shows the step as free, with no price icon.
		if(changebetData == null ||(changebetData!= null && changebetData.m_PriceNum == 0))
		{
			if(changebetData != null)
			{
			Debug.LogWarning(changebetData.m_PriceNum);
			}
			boostPriceTypeSprite.enabled = false;
			boostPriceLabel.text = "Free";
			tipLabel.text = "[i]Free";
			
		}
		else
		{
			tipLabel.text = "[i]very big chance to make booster to " + changebetData.BetOfMaxProb;
			// m_PriceType is read as a SlotItemEx.ItemType; a type other than Coin or Gem leaves
			// the icon sprite as it was.
			switch((SlotItemEx.ItemType)changebetData.m_PriceType)
			{
			case SlotItemEx.ItemType.Coin:
                boostPriceTypeSprite.spriteName = "Coin";
                UiUtil.ScaleSprite(boostPriceTypeSprite, 30);
				break;
			case SlotItemEx.ItemType.Gem:
                boostPriceTypeSprite.spriteName = "gem_r_icon";
                UiUtil.ScaleSprite(boostPriceTypeSprite, 50);
				break;
			}
			boostPrice = changebetData.m_PriceNum;
			boostPriceLabel.text = boostPrice.ToString();
			boostPriceTypeSprite.enabled = true;
		}
	}
	
	private bool CheckCanBoost()
	{
		if(isBoosting)
		{
			return false;
		}
		else
		{
			ChangeBetData data = ChangeBetData.GetBetData(boostCnt);
			// When the player can't afford the step, a charge-source statistic is logged and the
			// boost is refused.
			bool canDo = DealMgr.Instance().CheckCanBuy(data.m_PriceType,data.m_PriceNum);
			if(!canDo)
			{
				Flurry.CUR_CHARGESOURCE = Flurry.CHARGESOURCE_CHANGE_BET;
				Flurry.Statis_ChargeSource(Flurry.SHOW);
			}
			return canDo;
		}
	}
	
	public void OnBoost()
	{
		if(!CheckCanBoost())
		{
			return;
		}
		
		// The request goes out before the shuffle starts; the answer may arrive on any tick, and
		// it is shown only when DoBoostAnim stops.
		Request();
        currBoostingTime = 0;
		isBoosting = true;
		InvokeRepeating("DoBoostAnim",0,boostLabelRandInterval);
	}
	
	private void Request()
	{
		Debug.LogWarning("Boost Request");
		responsed = false;
		// Sends the current boostCnt, which is the step being bought and not the one after it.
		NetMgr.Instance().ChangeSpinBetRequest(1,boostCnt);
	}
	
	public void OnResponse(com.zenradex.proto.CCSpinChangeBetResponse response)
	{
		
		// The group controller is found once among the parents and cached, so its gem count can be
		// refreshed after each purchase.
		if(!slotGroupCtr)
		{
			slotGroupCtr =NGUITools.FindInParents<SlotGroupCtrEx>(transform);
		}
		if(slotGroupCtr)
		{
			slotGroupCtr.UpdateUI_Gem(false);
		}
		
		this.response = response;
		
        switch(response.Result)
        {
		// Results 0 and 100 both count as success.
		case 0:
		case 100:
			Flurry.FlurryLogEvent(Flurry.SPIN_CHANGE_BET,boostCnt);
			Flurry.FlurryLogEvent(Flurry.SPIN_CHANGE_BET_TOTAL,0);
			booster = response.Bet;
			booster /= 100;
			responsed = true;
			boostCnt++;
			// Keeps boostCnt within the step count, so UpdateBtnAndTipUI can find it equal to
			// maxBoostCnt.
			if(boostCnt > maxBoostCnt)
			{
				boostCnt = maxBoostCnt;
			}
			break;
		default:
			Debug.LogWarning("request error");
			StopBoostAnim();
			ShowError(response.Result);
			break;
		}
	}
	
	private void ShowError(int errorType)
	{
		UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(4,false);
        UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.OnResponse_SpinError(errorType);
	}
	
	void TestGetBooster()
	{
		booster = UnityEngine.Random.Range(1f, 3f);
	}
	
	private void DoBoostAnim()
	{
		// Each tick adds one interval. With 0.5 s, the call at time 0 counts 0.5, so an answered
		// boost stops on the 7th tick (3.5 > 3, at 3 s) and an unanswered one errors on the 21st
		// (10.5 > 10, at 10 s).
		currBoostingTime += boostLabelRandInterval;
		if(responsed && (currBoostingTime> minBoostingDuration))
		{
			StopBoostAnim();
			return;
		}
		if(currBoostingTime > maxBoostingDuration)
		{
			StopBoostAnim();
			ShowError(-1);
			return;
		}
		
		// Until then the label shows a random multiplier between 1.0 and 8.0.
		boosterLabel.text = "[i]"+UnityEngine.Random.Range(1f, 8f).ToString("F1");
	}
	
	private void StopBoostAnim()
	{
		this.CancelInvoke("DoBoostAnim");
		// Redraws with the stored booster, which replaces the shuffled value, then clears
		// isBoosting so another boost can start.
		UpdateUI();
		isBoosting = false;
	}
	
	public int GetFinalAwardNum()
	{
		
		
		// The product is cast to int, which drops any fraction; at booster 1 it equals AwardNum.
		return (int)(item.AwardNum * booster);
	}
}
