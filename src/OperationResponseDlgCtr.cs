/*
 * Drives a modal result dialog for server-backed operations such as purchases, box openings,
 * rewards, cue charging and Facebook linking. ShowIn plays an entry animation and calls Enter,
 * which sets the "in progress" labels and hides the result widgets. A matching OnResponse_*
 * handler then fills in the outcome, and on success usually calls UpdateIcon to show the received
 * item. Closing goes through OnClose/OnDone and HideOver, which run one-shot callbacks that chain
 * follow-up dialogs. These include the buy-box dialog, the box animation leading to the cue
 * dialog, and finally the pack reward dialog.
 */
using UnityEngine;
using System.Collections;
using com.zenradex.proto;
using System.Collections.Generic;
using SGF;
using DG.Tweening;

/// <summary>
/// 购买物品结果窗体控件
/// </summary>
public class OperationResponseDlgCtr : DoTweenAnimationPanel
{
	public UIWidget content_Widget;
	public GameObject loadingIcon;
	public OperaitonDlgContentCtr contentCtr;

	//结果标题栏,显示Buy item,get item,open box
	public UILabel title_UILabel;
	public UILabel operation_UILabel;
	public UILabel result_UILabel;//结果描述栏

	public UISprite itemIcon_UISprite;//结果物体图标


	public VipRewardNumCtr VipRewardNumCtr;
	public GameObject resultContent;//ok前面的部分
	public GameObject okBtn;//ok按钮
	/// <summary>
	/// Read only by Enter for operation type 8, so SetChargeType must be called before ShowIn for
	/// the right "charging" text; defaults to 0.
	/// </summary>
	int chargeType = 0;//cuecharge买的类型
	/// <summary>
	/// Written from item.Num when a bought item has type 11, and read after the hide by
	/// ShowBuyTableAddCoin.
	/// </summary>
	int buyTableAddCoin = 0;//购买球桌加金币
	/// <summary>
	/// These three are written by OnResponse_OpenBox before the dialog closes and read later by
	/// ShowBoxAnimation and ShowCueDlg, so they carry the result across the hide animation.
	/// </summary>
	int boxAnimationId = 0;//开箱子动画id
	int fragmentId = 0;//碎片id
	int openBoxResult = 0;//开箱结果
	/// <summary>
	/// Assigned only for open-box result 100; ShowBoxAnimation reads its Num only when
	/// openBoxResult is also 100.
	/// </summary>
	CCItem insteadItem = null;//替代物品
	#region render data
	/// <summary>
	/// Enter resets these three to -1000 and UpdateIcon overwrites them with the displayed item, so
	/// a failed operation reports -1000 for all of them on close.
	/// </summary>
	int showingId = 0;//显示id,用于更新数据
	int showingType = 0;//显示类型,用于更新数据
	int showingNum = 0;//显示数量,用于更新数据
	/// <summary>
	/// Arguments are passed as type, id, num, then the world position of the item icon.
	/// </summary>
	public event System.Action<int,int,int,Vector3> onRewardDlgClose;
	#endregion
	public UIAtlas menuAtlas;
	public UIAtlas itemsAltas;
	private int oldType = -1;
	/// <summary>
	/// Set only by UpdateIcon for cue and table items; HideOver runs it after callBack_HideOver and
	/// then clears it.
	/// </summary>
	DoTweenAnimationPanel.Callback hideOverAction;//窗体隐藏完成回调
	//当前动画
	protected Sequence m_ShowInSequence_DoScale;//显示动画,会有缩放

	#region Control function
	/// <summary>
	/// Back navigation fades the dialog out over 0.5 seconds rather than closing it at once.
	/// </summary>
	public override bool IOnBackHide()
	{
		HideOut(0.5f);	
		return true;
	}

	private bool isClosing = false;
	private bool isCloseByEquip = false;
	/// <summary>
	/// Builds each of the two entry sequences once and caches it; later calls return early, so
	/// duration only takes effect on the first build. SetAutoKill(false) keeps the tweens alive
	/// after completion so that Restart can replay them. The plain form scales content from 0.2 to
	/// 1 while fading. The shake form overshoots to 1.2 in 0.25s, then settles to 1 in 0.1s.
	/// </summary>
	void InitShowInSequence(float duration, bool sacleShake)
	{
		Debug.LogError(" doscale ="+sacleShake);
		if (!sacleShake)
		{
			if (m_ShowInSequence != null)
				return;
			m_ShowInSequence = DOTween.Sequence();
			Vector3 beginScale = Vector3.one * 0.2f;
			m_ShowInSequence.Append(FadeIn(0.3f))
				.Join(contentCtr.ScaleIn(duration, beginScale, Vector3.one))
				.Join(contentCtr.FadeIn(duration))
				.SetAutoKill(false)
				.OnComplete(ShowOver);
		}
		else
		{
			if (m_ShowInSequence_DoScale != null)
				return;
			m_ShowInSequence_DoScale = DOTween.Sequence();
			m_ShowInSequence_DoScale.Append(FadeIn(0.3f))
				.Join(contentCtr.transform.DOScale(1.2f, 0.25f))
				.Append(contentCtr.transform.DOScale(1f, 0.1f))
				.SetAutoKill(false)
				.OnComplete(ShowOver);
		}
	}
	/// <summary>
	/// Expects InitShowInSequence to have run with the same flag, because the sequence for that
	/// flag is otherwise still null; ShowIn guarantees this order.
	/// </summary>
	private void ShowInSequenceRestart(bool doscale)
	{
		if (!doscale)
		{
			m_ShowInSequence.Restart(true); ;
		}
		else
		{
            m_ShowInSequence_DoScale.Restart(true); ;
		}	
	}
	public void ShowIn(float duration,int type,bool scaleShake = false)
	{
		// Cleared so that OnClose can act again for this showing after a previous close set it.
		isClosing = false;
		InitShowInSequence(duration,scaleShake);
		ShowInSequenceRestart(scaleShake);
		Util3D.SetItemVisible(this,true);
		// Enter resets labels, result widgets and the showing data, so any response handler must
		// run after ShowIn.
		Enter(type);
		m_IsVisible = true;
		SoundManager.Instance().PlaySound2D(13);
	}
	/// <summary>
	/// The first call builds the fade sequence with this duration and plays it; later calls only
	/// restart the cached sequences, so their duration argument is not used.
	/// </summary>
	public void HideOut(float duration)
	{
		if (m_HideOutSequence == null)
		{
			m_HideOutSequence = DOTween.Sequence();
			m_HideOutSequence.Append(FadeOut(duration))
				.SetAutoKill(false)
				.OnComplete(HideOver);
		}
		else
		{
            m_HideOutSequence.Restart(true);
			// The content's own hide sequence is restarted together with the panel fade on repeat
			// hides.
			contentCtr.M_HideOutSequence.Restart(true);
		}
	}
	/// <summary>
	/// Ends a hide, whether animated or immediate, by hiding the object and running the pending
	/// one-shot callbacks.
	/// </summary>
	public override void HideOver()
	{
		M_Showing = false;
		Util3D.SetItemVisible(this, false);
		m_IsVisible = false;
		// Each callback is cleared after it runs, so a later hide does not replay it. Examples are
		// ShowBuyBoxDlg after a box purchase, or ShowBoxAnimation after a successful box opening.
		if (callBack_HideOver != null)
		{
			callBack_HideOver();
			callBack_HideOver = null;
		}
		if (hideOverAction != null)
		{
			hideOverAction();
			hideOverAction = null;
		}
		isClosing = false;
	}

	bool ShowEffect()
	{
		// oldType is set to the item type by UpdateIcon and cleared to -1 here and by Enter, so the
		// coin effect plays at most once per result even though OnDone and OnClose both call
		// ShowEffect.
		if (oldType == 0)
		{
            UIMgr2D.Instance().effectPanelCtr.ShowCoinEffect();
            oldType = -1;
			return true;
		}
		return false;
	}

	/// <summary>
	/// Closes at most once per showing: isClosing blocks repeats until ShowIn or HideOver clears
	/// it, such as an OK tap after OnDone has already closed.
	/// </summary>
	public void OnClose()
	{
		this.Log("IsClosing: " + isClosing);
		if (isClosing)
		{
			return;
		}

		isClosing = true;

        if (onRewardDlgClose != null)
        {
            // Listeners get the item last passed to UpdateIcon, or the -1000 values if no item was
            // shown.
            onRewardDlgClose(showingType, showingId, showingNum, itemIcon_UISprite.transform.position);
        }

        ShowEffect();
        GameMgr.Instance().M_CurSceneCtr.ClosePanel(this);
    }

    /// <summary>
    /// Marks the close as an "equip" close so that the hideOverAction set for cues and tables
    /// actually equips the item. Success handlers also call it to dismiss this dialog before
    /// showing another.
    /// </summary>
    public void OnDone()
    {	
    	isCloseByEquip = true;
		ShowEffect();
        OnClose();
    }

    /// <summary>
    /// Skips the fade: removes the panel through the scene controller and runs HideOver at once, so
    /// pending callbacks fire immediately.
    /// </summary>
    public void CloseImmediatly()
    {
        GameMgr.Instance().M_CurSceneCtr.RemovePanel();
        HideOver();
    }
    /// <summary>
    /// Runs HideOver directly, without removing the panel from the scene controller.
    /// </summary>
    public void CloseI()
    {
        HideOver();
    }
	#endregion

	#region Display Functions

	/// <summary>
	///  显示动作
	/// </summary>
	/// <param name="operationType"> 0购买道具,1开箱子,2购买转盘次数,3领取礼包,4转转盘</param>
	void Enter(int operationType)
	{
		// Looked up lazily once among the children if it was not assigned.
		if (VipRewardNumCtr == null)
		{
			VipRewardNumCtr = GetComponentInChildren<VipRewardNumCtr>();
		}
		// An operation type with no case leaves the title and operation labels as the previous
		// showing set them.
		switch (operationType)
		{
			case 0:
				title_UILabel.text = "BUY ITEM";
				operation_UILabel.text = "Purchasing...";
				break;
			case 2:
				title_UILabel.text = "OPEN BOX";
				operation_UILabel.text = "Openning Box...";
				break;
			case 1:
				title_UILabel.text = "GET CUE";
				operation_UILabel.text = "Getting Cue...";
				break;
			case 3:
				title_UILabel.text = "REWARD";
				operation_UILabel.text = "Getting Reward...";
				break;
			case 4:

				title_UILabel.text = "SPIN";
				operation_UILabel.text = "Spinning ...";
				break;
			case 5:
				title_UILabel.text = "REWARD";
				operation_UILabel.text = "Getting Reward...";
				break;
			case 6:
				title_UILabel.text = "FACEBOOK LINK";
				operation_UILabel.text = "Facebook linking ...";
				break;
			case 7:
				title_UILabel.text = "FACEBOOK UNLINK";
				operation_UILabel.text = "Facebook unlink ...";
				break;
			case 8:
				title_UILabel.text = "CUE CHARGE";
				operation_UILabel.text = GetCueChargeOperationTitleDsp(chargeType);			
			break;
		}
		// Result text, item content, the OK button and the count panel stay hidden until a
		// response handler reveals them.
		Util3D.SetItemVisible(result_UILabel, false);
		Util3D.SetItemVisible(resultContent, false);
		Util3D.SetItemVisible(okBtn, false);
		Util3D.SetItemVisible(VipRewardNumCtr, false);

		// Sentinel values that mark that no item has been shown yet for this showing.
		showingId = -1000;
		showingType = -1000;
		showingNum = -1000;
		oldType = -1;
		// Cleared so that only an OnDone during this showing can trigger the equip closure.
		isCloseByEquip = false;
	}
	/// <summary>
	/// 设置cuecharge的类型，cuecharge购买时显示不同的字
	/// </summary>
	/// <param name="type"></param>
	public void SetChargeType(int type)
	{
		chargeType = type;
	}

	/// <summary>
	/// Only types 0 to 2 have text; any other type returns null, which leaves the label empty.
	/// </summary>
	string GetCueChargeOperationTitleDsp(int type)
	{
		switch (type)
		{
				case 0:
				return "Cue Charging...";
				case 1:
				return "Open Cue Auto Charge...";
				case 2:
				return "Cue Charging...";
		}
		return null;
	}


	/// <summary>
	/// Used by HandleBuyPromotion to pick the one item shown in this dialog, while the rest go to
	/// the pack reward dialog.
	/// </summary>
	bool IsBigType(int type)
	{
		return type == 10 || type == 11;
	}
	/// <summary>
	/// Only stores the list in the pack reward dialog; it is shown later by showPackRewardDlg.
	/// </summary>
	void SetPromotionDlgShowData(IList<CCItem> items)
	{
		UIMgr2D.Instance().dlgPanelCtr.PackRewardDlgCtr.SetDatas(items);
	}
	/// <summary>
	/// Used as a hide callback here and on the cue and reward dialogs, so the pack reward dialog
	/// appears last in each chain.
	/// </summary>
	public void showPackRewardDlg()
	{
		Debug.LogError("....");
		UIMgr2D.Instance().dlgPanelCtr.PackRewardDlgCtr.ShowIn(0.5f);
	}
	/// <summary>
	/// Splits the response items: any item of type 10 or 11 becomes tempItem, and if there are
	/// several, the last one wins. All others go to equList. For example, the types [5, 10, 3] give
	/// tempItem of type 10 and an equList holding types 5 and 3.
	/// </summary>
	public void HandleBuyPromotion(CCBuyItemResponse response)
	{
		IList<CCItem> serEquList = response.ItemsList;
		CCItem tempItem = null;
		List<CCItem> equList = new List<CCItem>();
		for (int i = 0; i < serEquList.Count; i++)
		{
			CCItem equ = serEquList[i];
			if (IsBigType(equ.Type))
			{
				tempItem = equ;
			}
			else
			{
				Debug.LogError(" small id=" + equ.Id);
				equList.Add(equ);
			}
		}
		if (tempItem != null)
		{
            
            // A big item is shown in this dialog; the remaining items appear in the pack reward
            // dialog after this one hides.
            SetPromotionDlgShowData(equList);
            UpdateIcon(tempItem.Id, tempItem.Type, tempItem.Num, tempItem.PreNum, tempItem.VipBet);
            callBack_HideOver = showPackRewardDlg;
			
		}
		else
		{
			((UILabel) okBtn.transform.GetChild (0).GetComponent<UILabel>() ).text = "[i]DONE" ;
			// With no big item there is nothing to show here, so the dialog closes right away and
			// the pack reward dialog follows.
			OnDone();
			SetPromotionDlgShowData(equList);
			callBack_HideOver = showPackRewardDlg;
		}
	}

	/// <summary>
	/// Responses that arrive while the dialog is hidden are dropped unless showForce is set. In
	/// that case, the dialog panel is asked to show the operation dialog with type 0 first.
	/// </summary>
	public void OnResponse_BuyItem(CCBuyItemResponse response,bool showForce)
	{
		if (!m_IsVisible && !showForce)
		{
			return;
		}
		if (!m_IsVisible)
		{
			UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(0);
		}
		CCItem item = response.Item;

		// Results 0 and 16 both count as success. A result code with no case keeps the
		// "Purchasing..." text but still shows the OK button.
		switch (response.Result)
		{
			case 0:
			case 16:
				operation_UILabel.text = "Purchase Successfully!";
			if (item.Type == 12)//同步自动弹出开箱的弹窗
			{			
				UpdateIcon(item.Id, item.Type, item.Num, item.PreNum,item.VipBet);
				// After this dialog hides, the buy-box dialog opens automatically.
				callBack_HideOver = ShowBuyBoxDlg;

                    SoundManager.Instance().PlaySound2D(8);
                }
			else if (item.Type == 11)//购买球桌成功后弹出补足差额
			{
				Debug.LogWarning("Buy Table");
				UpdateIcon(item.Id, item.Type, item.Num, item.PreNum, item.VipBet);
				buyTableAddCoin = item.Num;
				// After the hide, ShowBuyTableAddCoin shows item.Num as an extra reward.
				callBack_HideOver = ShowBuyTableAddCoin;
                    SoundManager.Instance().PlaySound2D(8);
                }
            else if (item.Type == 100)
            {

            }
			else if (item.Type == 200) //大额购买促销
			{
              
				// This path reads response.ItemsList rather than the single response.Item.
				HandleBuyPromotion(response);

                    SoundManager.Instance().PlaySound2D(8);
                }
            else if (item.Type == 14)
            {
                UpdateIcon(item.Id, item.Type, item.Num, item.PreNum, item.VipBet);
                    SoundManager.Instance().PlaySound2D(8);
                }
            else
			{
				UpdateIcon(item.Id, item.Type, item.Num, item.PreNum, item.VipBet);
                    SoundManager.Instance().PlaySound2D(8);
                }
				break;
			case 1:
				operation_UILabel.text = "Purchase Failed!";
				result_UILabel.text = "Need more chips!";
				Util3D.SetItemVisible(result_UILabel, true);
				break;
			case 2:
				operation_UILabel.text = "Purchase Failed!";
				result_UILabel.text = "Need more gold bars";
				Util3D.SetItemVisible(result_UILabel, true);
				break;
			case 6:
				operation_UILabel.text = "Purchase Failed!";
				result_UILabel.text = "Request is invalid.";
				Util3D.SetItemVisible(result_UILabel, true);
				break;
			case 4:
				operation_UILabel.text = "Purchase Failed!";
				result_UILabel.text = "Item has owned.";
				Util3D.SetItemVisible(result_UILabel, true);
				break;
			case 7:
				operation_UILabel.text = "Purchase Failed!";
				result_UILabel.text = "Request is invalid.";
				Util3D.SetItemVisible(result_UILabel, true);
				break;
			case 8:
				operation_UILabel.text = "Purchase Failed!";
				result_UILabel.text = "Request is invalid.";
				Util3D.SetItemVisible(result_UILabel, true);
				break;
		}

		// Reached for every result, so the OK button always appears and the spinner always stops.
		Util3D.SetItemVisible(okBtn, true);
		Util3D.SetItemVisible(loadingIcon, false);
	}

	/// <summary>
	/// Guarded by visibility like the other handlers. On success, it closes this dialog and opens
	/// the reward dialog instead. Unhandled codes only show the OK button.
	/// </summary>
	public void OnResponse_GetReward(CCGetTaskRewardResponse response)
	{
		if (!m_IsVisible)
		{
			return;
		}
		switch (response.Result)
		{
			case 0:
				OnDone();
                // The reward entry uses id 0, with type and amount taken from the response.
                ShowRewardDlg(0, response.RewardType, response.RewardNum);
				break;
			case 4://已获得
				operation_UILabel.text = "Get Reward Failed!";
				result_UILabel.text = "Item has owned.";
				Util3D.SetItemVisible(result_UILabel, true);
				break;
			case 5://RequestInvalid
				operation_UILabel.text = "Get Reward Failed!";
				result_UILabel.text = "Request is invalid.";
				Util3D.SetItemVisible(result_UILabel, true);
				break;
			case 7://该任务还没完成
				operation_UILabel.text = "Get Reward Failed!";
				result_UILabel.text = "Request is invalid.";
				Util3D.SetItemVisible(result_UILabel, true);
				break;
		}
		Util3D.SetItemVisible(okBtn, true);
		Util3D.SetItemVisible(loadingIcon, false);
	}
	/// <summary>
	///转抽转盘次数错误
	/// 错误码 0成功 6请求不合法 7请求失败(任务未完成)
	/// </summary>
	/// <param name="errorType"></param>
	public void OnResponse_SpinError(int errorType)
	{
		
		operation_UILabel.text = "Spin Failed!";
		switch (errorType)
		{
			case 7:
				result_UILabel.text = "Request failed.";
				break;
			default:
				result_UILabel.text = "Request is invalid.";
				break;
		}
		Util3D.SetItemVisible(okBtn, true);
		Util3D.SetItemVisible(loadingIcon, false);
		Util3D.SetItemVisible(result_UILabel, true);
	}

	/// <summary>
	/// Unlike the int overload, this overload also replaces the title, using the same text as the
	/// operation label.
	/// </summary>
	public void OnResponse_SpinError(string title,string content)
	{
		Debug.LogWarning("OnResponse_SpinError");
		title_UILabel.text = title;
		operation_UILabel.text = title;
		result_UILabel.text = content;
		Util3D.SetItemVisible(okBtn, true);
		Util3D.SetItemVisible(loadingIcon, false);
		Util3D.SetItemVisible(result_UILabel, true);
	}

	/// <summary>
	/// Lets the dialog show a spinner state before any response arrives; the response handlers
	/// later hide loadingIcon.
	/// </summary>
	public void WaitingResponse()
	{
		title_UILabel.text = "WAITING";
		operation_UILabel.text = "Waiting...";
		Util3D.SetItemVisible(loadingIcon, true);
	}

	public void OnResponse_ChangeCountryError(string title,string content)
	{
		title_UILabel.text = "CHANGE COUNTRY";
		operation_UILabel.text = title;
		result_UILabel.text = content;
		Util3D.SetItemVisible(okBtn, true);
		Util3D.SetItemVisible(loadingIcon, false);
		Util3D.SetItemVisible(result_UILabel, true);
	}

	//开始显示开箱动画
	void ShowBoxAnimation()
	{	
		// UI events stay disabled while the box animation plays, and ShowCueDlg turns them back on
		// when the animation ends.
		GameMgr.Instance().M_UIEventEnable = false;
		BoxAnimationCtr boxAnimationCtr = GameMgr.Instance().M_PlaySceneCtr.boxAnimationCtr;
		boxAnimationCtr.PlayBoxAnimation(boxAnimationId);
		//打开普通碎片宝箱0
		if (openBoxResult == 0)
		{
			boxAnimationCtr.callBack_AnimationOver = ShowCueDlg;
			// -1 is passed when no substitute item exists; for result 100, the substitute item's
			// Num is passed instead.
			UIMgr2D.Instance().dlgPanelCtr.CueDlgCtr.SetInstedCoin(-1);
		}
		else if (openBoxResult == 100)
		{
			boxAnimationCtr.callBack_AnimationOver =  ShowCueDlg;
			UIMgr2D.Instance().dlgPanelCtr.CueDlgCtr.SetInstedCoin(insteadItem.Num);
		}
	

	}
	
	void ShowCueDlg()
	{
		GameMgr.Instance().M_UIEventEnable = true;
		Debug.LogError(" fragmentid="+fragmentId);
		// The cue dialog is keyed by cue id, so the stored fragment id is mapped to its cue first.
		int cueId = FragmentData.GetCueIdByFragmentId(fragmentId);
		UIMgr2D.Instance().dlgPanelCtr.ShowCueDlg(cueId);
		// Chains the pack reward dialog, whose items OnResponse_OpenBox stored, after the cue
		// dialog closes.
		UIMgr2D.Instance().dlgPanelCtr.CueDlgCtr.callBack_HideOver = showPackRewardDlg;
	}

	//开箱子时替代的稀有度补充弹窗
	void ShowOpenBoxInstead()
	{
		// Builds a one-entry list from a pooled RewardDlgData filled with the substitute item's
		// fields.
		List<RewardDlgData> rewardData = new List<RewardDlgData>();
	
		RewardDlgData tempData = RewardDlgData.Instance().pool.Obtain();
		tempData.Update(insteadItem.Id, insteadItem.Type, insteadItem.Num, insteadItem.PreNum, insteadItem.VipBet);			

		rewardData.Add(tempData);
		string title = "Here is another gift instead of the original one you owned.";
		UIMgr2D.Instance().dlgPanelCtr.rewardDlgCtr.StartShowRewardData(rewardData, title,true);
		UIMgr2D.Instance().dlgPanelCtr.rewardDlgCtr.callBack_HideOver = showPackRewardDlg;
	}

	void ShowBuyBoxDlg()
	{
		UIMgr2D.Instance().dlgPanelCtr.ShowBuyCueBoxDlg();
	}

	//购买球桌后补足差额
	void ShowBuyTableAddCoin()
	{
		// Shows the stored amount as a reward with id 0 and type 0.
		ShowRewardDlg(0, 0, buyTableAddCoin);
	}
	#endregion

	#region Response Functions

	//开箱子回应
	public void OnResponse_OpenBox(CCOpenBoxResponse response)
	{
		if (!m_IsVisible)
		{
			return;
		}
		// Recorded before the switch so that ShowBoxAnimation, which runs after the hide, can pick
		// its branch.
		openBoxResult = response.Result;
		switch (response.Result)
		{
			case 0:
				boxAnimationId = response.BoxId;
				fragmentId = response.Item.Id;
				callBack_HideOver = ShowBoxAnimation;
				OnDone();
				// The pack items are stored now but shown only at the end of the box animation,
				// then the cue dialog chain.
				SetPromotionDlgShowData(response.ItemsList);
				break;
			case 100:
				boxAnimationId = response.BoxId;
				fragmentId = response.Item.Id;
				insteadItem = response.Item;
				callBack_HideOver = ShowBoxAnimation;
				OnDone();
				SetPromotionDlgShowData(response.ItemsList);
				break;
			case 3:
				operation_UILabel.text = "Open Box Failed!";
				result_UILabel.text = "Items are not enough!";
				Util3D.SetItemVisible(result_UILabel, true);
				break;
			case 5:
				operation_UILabel.text = "Open Box Failed!";
				result_UILabel.text = "Request is invalid.";
				Util3D.SetItemVisible(result_UILabel, true);
				break;
			default:
				operation_UILabel.text = "Open Box Failed!";
				result_UILabel.text = "Request is invalid.";
				Util3D.SetItemVisible(result_UILabel, true);
				break;
		}
		Util3D.SetItemVisible(okBtn, true);
		Util3D.SetItemVisible(loadingIcon, false);
		// The wider UI is refreshed on every result path, including failures.
		UIMgr2D.Instance().UpdateUI_Out();
	}

	//合成杆子后回应,开箱后可获取杆子操作
	public void OnResponse_ComposeCue(CCComposeCueResponse response)
	{
		if (!m_IsVisible)
		{
			return;
		}
		switch (response.Result)
		{
			case 0:
				operation_UILabel.text = "Get Cue Successfully!";
				// Shows the cue with type 10 and num 1. Because num is not above 1, the count
				// panel stays hidden.
				UpdateIcon(response.CueId, 10, 1,1,0f);
				break;
			default:
				operation_UILabel.text = "Get Cue Failed!";
				result_UILabel.text = "Request is invalid.";
				Util3D.SetItemVisible(result_UILabel, true);
				break;
		}
		Util3D.SetItemVisible(okBtn, true);
		Util3D.SetItemVisible(loadingIcon, false);
		UIMgr2D.Instance().UpdateUI_Out();
	}

	//cuecharge的回应
	public void OnResponse_CueCharge(CCCueChargeResponse res)
	{
		if (!m_IsVisible)
		{
			return;
		}

		// OperateType selects charge, open auto-charge or close auto-charge. Other values show
		// nothing, leaving the spinner on and OK hidden.
		switch (res.OperateType)
		{
			case 0:
				CueCharge_Charge(res);
				break;
			case 1:
				CueCharge_Open(res);
				break;
			case 2:
				CueCharge_Close(res);
				break;
		}
	}

	private void CueCharge_Charge(CCCueChargeResponse res)
	{
		switch (res.Result)
		{
			case 0:
				operation_UILabel.text = "Cue Charge Successfully!";
				result_UILabel.text = "Cue charge successfully.";
				break;
			default:
				operation_UILabel.text = "Cue Charge Failed!";
				result_UILabel.text = "Request is invalid.";
				break;
		}
		// The result label is shown for both success and failure.
		Util3D.SetItemVisible(result_UILabel, true);
		Util3D.SetItemVisible(okBtn, true);
		Util3D.SetItemVisible(loadingIcon, false);
	}
	private void CueCharge_Open(CCCueChargeResponse res)
	{
		switch (res.Result)
		{
			case 0:
				operation_UILabel.text = "Open Cue Auto Charge Successfully!";
				result_UILabel.text = "Open cue auto charge successfully.";
				break;
			default:
				operation_UILabel.text = "Open Cue Auto Charge Failed!";
				result_UILabel.text = "Request is invalid.";
				break;
		}
		Util3D.SetItemVisible(result_UILabel, true);
		Util3D.SetItemVisible(okBtn, true);
		Util3D.SetItemVisible(loadingIcon, false);
	}
	private void CueCharge_Close(CCCueChargeResponse res)
	{
		switch (res.Result)
		{
			case 0:
				operation_UILabel.text = "Close Cue Auto Charge Successfully!";
				result_UILabel.text = "Close cue auto charge successfully.";
				break;
			default:
				operation_UILabel.text = "Close Cue Auto Charge Failed!";
				result_UILabel.text = "Request is time out.";
				break;
		}
		Util3D.SetItemVisible(result_UILabel, true);
		Util3D.SetItemVisible(okBtn, true);
		Util3D.SetItemVisible(loadingIcon, false);
	}
	

	//facebook解绑的回应
	public void OnResponse_FacebookUnlink(CCFacebookUnlinkResponse res)
	{
		if (!m_IsVisible)
		{
			return;
		}
		// A code with no case keeps the "Facebook unlink ..." text and only shows the OK button.
		switch (res.Result)
		{
			case 0:
				operation_UILabel.text = "UnLink Successfully!";
				result_UILabel.text = "UnLink Successfully.";
				Util3D.SetItemVisible(result_UILabel, true);
				break;
			case 13:
				operation_UILabel.text = "UnLink Failed!";
				result_UILabel.text = "User Do Not Link Facebook id .";
				Util3D.SetItemVisible(result_UILabel, true);
				break;
			case 12:
				operation_UILabel.text = "UnLink Failed!";
				result_UILabel.text = "Facebook Do Not Linked.";
				Util3D.SetItemVisible(result_UILabel, true);
				break;
			case 14:
				operation_UILabel.text = "UnLink Failed!";
				result_UILabel.text = "Facebook id do not match.";
				Util3D.SetItemVisible(result_UILabel, true);
				break;
			case 10:
				operation_UILabel.text = "UnLink Failed!";
				result_UILabel.text = "Facebook authorization failed.";
				Util3D.SetItemVisible(result_UILabel, true);
				break;
		}
		Util3D.SetItemVisible(okBtn, true);
		Util3D.SetItemVisible(loadingIcon, false);
	}


	//facebook绑定的回应
	public void OnResponse_FacebookLink(CCFacebookLinkResponse res)
	{
		if (!m_IsVisible)
		{
			return;
		}
		switch (res.Result)
		{
			case 0:
				operation_UILabel.text = "Link Successfully!";	
				if (res.IsReward)
				{
					// The link reward is shown as an item of type 1 with num 25. Because 25 is
					// above 1, the count panel appears with preNum 25 and a bet of 0.
					UpdateIcon(0,1,25,25,0);
				}
				else
				{
					result_UILabel.text = "Link facebook successfully.";					
					Util3D.SetItemVisible(result_UILabel, true);
				}
				break;
			// Codes 101 and 102 are still reported as successful links, with different detail
			// text.
			case 101:
				operation_UILabel.text = "Link Successfully!";
				result_UILabel.text = "Already Linked.";
				Util3D.SetItemVisible(result_UILabel, true);
				break;
			case 102:
				operation_UILabel.text = "Link Successfully!";
				result_UILabel.text = "Update player data successfully.";
				Util3D.SetItemVisible(result_UILabel, true);
				break;
			case 10:
				operation_UILabel.text = "Link Failed!";
				result_UILabel.text = "Facebook auth failed.";
				Util3D.SetItemVisible(result_UILabel, true);
				break;
			case 11:
				operation_UILabel.text = "Link Failed!";
				result_UILabel.text = "Facebook Link Failed.";
				Util3D.SetItemVisible(result_UILabel, true);
				break;
		}
		Util3D.SetItemVisible(okBtn, true);
		Util3D.SetItemVisible(loadingIcon, false);
		UIMgr2D.Instance().UpdateUI_Out();
	}

	/// <summary>
	/// 领取免费礼包
	/// </summary>
	/// <param name="res"></param>
	public void OnResponse_GetFreeReward(CCGetRewardResponse res)
	{
		if (!m_IsVisible)
		{
			return;
		}
		Debug.LogError("OperationReward: " + res.Result);
		// Only result 0 shows the item; every other code shows a generic failure.
		switch (res.Result)
		{
			case 0:
				operation_UILabel.text = "Get Reward Successfully!";
				UpdateIcon(res.Item.Id, res.Item.Type, res.Item.Num, res.Item.PreNum, res.Item.VipBet);
				break;
			default:
				operation_UILabel.text = "Get Reward Failed!";
				result_UILabel.text = "Request is invalid.";
				Util3D.SetItemVisible(result_UILabel, true);
				break;
		}

		Util3D.SetItemVisible(okBtn, true);
		Util3D.SetItemVisible(loadingIcon, false);
		UIMgr2D.Instance().UpdateUI_Out();
	}

	/// <summary>
	/// 领取赛季奖励
	/// </summary>
	/// <param name="item"></param>
	public void OnResponse_GetReward(CCItemEx item)
	{
		if (!m_IsVisible)
		{
			return;
		}
		// An OldType other than -1 makes the label explain that a substitute gift was given.
		if (item.OldType != -1)
		{
			operation_UILabel.text = "Here is another gift instead of the original one you owned.";
		}
		else
		{
			operation_UILabel.text = "Get Reward Successfully!";
		}
		// Num is cast to int here, because UpdateIcon takes an int count.
		UpdateIcon(item.Id, item.Type, (int)item.Num, item.PreNum, item.VipBet);
		Util3D.SetItemVisible(okBtn, true);
		Util3D.SetItemVisible(loadingIcon, false);
		UIMgr2D.Instance().UpdateUI_Out();
	}
	/// <summary>
	/// 领取周奖励
	/// </summary>
	/// <param name="res"></param>
	public void OnResponse_GetWeekRankReward(CCGetWeekRankRewardResponse res)
	{
		if (!m_IsVisible)
		{
			return;
		}
		// Same pattern as the free reward: only result 0 shows the item.
		switch (res.Result)
		{
			case 0:
				operation_UILabel.text = "Get Reward Successfully!";
				UpdateIcon(res.Item.Id, res.Item.Type, res.Item.Num, res.Item.PreNum, res.Item.VipBet);
				break;
			default:
				operation_UILabel.text = "Get Reward Failed!";
				result_UILabel.text = "Request is invalid.";
				Util3D.SetItemVisible(result_UILabel, true);
				break;
			
		}

		Util3D.SetItemVisible(okBtn, true);
		Util3D.SetItemVisible(loadingIcon, false);
		UIMgr2D.Instance().UpdateUI_Out();
	}
	#endregion

	/// <summary>
	/// Wraps a single reward in a pooled RewardDlgData. preNum equals rewardNum and vipBet is 0, so
	/// the reward dialog gets no bonus difference to show.
	/// </summary>
	void ShowRewardDlg(int id, int rewardType, int rewardNum)
	{
		List<RewardDlgData> rewardData = new List<RewardDlgData>();

		RewardDlgData tempData = RewardDlgData.Instance().pool.Obtain() as RewardDlgData;
		tempData.Update(id, rewardType, rewardNum, rewardNum, 0);
		rewardData.Add(tempData);
		UIMgr2D.Instance().dlgPanelCtr.rewardDlgCtr.StartShowRewardData(rewardData);
		SoundManager.Instance().PlaySound2D(8);
	}
	/// <summary>
	/// 更新结果界面显示数据
	/// </summary>
	/// <param name="id"></param>
	/// <param name="type"></param>
	/// <param name="num"></param>
	private void UpdateIcon(int id, int type, int num, int preNum, float vipBet)
	{
		// Saved so that OnClose can report the shown item through onRewardDlgClose.
		showingId = id;
		showingType = type;
		showingNum = num;
		// Arms ShowEffect: a type of 0 makes the next close play the coin effect once.
		oldType = type;
		((UILabel) okBtn.transform.GetChild (0).GetComponent<UILabel>() ).text = "[i]DONE" ;
		switch (type)
		{
				//chip diamond cash
			case (int)ProtoType.CCItemType.ITEMTYPE_CHIP:
			case (int)ProtoType.CCItemType.ITEMTYPE_PACK_CHIP:
				SpriteName.UpdateUISpriteName_B(type, id, itemIcon_UISprite);
				SpriteName.UpdateSpriteOriginalSize(itemIcon_UISprite);
                    SoundManager.Instance().PlaySound2D(8);
                    break;
			case (int)ProtoType.CCItemType.ITEMTYPE_DIAMOND:
				SpriteName.UpdateUISpriteName_B(type, id, itemIcon_UISprite);
				SpriteName.UpdateSpriteOriginalSize(itemIcon_UISprite);
				
				break;
				//cues
			case (int)ProtoType.CCItemType.ITEMTYPE_CUE:
				((UILabel) okBtn.transform.GetChild (0).GetComponent<UILabel>() ).text = "[i]Equip" ;	
				// The closure captures id and equips the cue only when the dialog was closed
				// through OnDone; otherwise it just returns, and HideOver still clears it.
				hideOverAction = () =>
					{				
						if (!isCloseByEquip)
						{	
							return;
						}
						isCloseByEquip = false;
						((UILabel) okBtn.transform.GetChild (0).GetComponent<UILabel>() ).text = "[i]DONE" ;
						UIMgr2D.Instance().shopPanelCtr.shopGroupCtr.cueGroupCtr.ChangeUsingCue(id);
					};
				SpriteName.SetCueSprite(itemIcon_UISprite, id);
				UiUtil.ScaleSprite(itemIcon_UISprite, 430);
				break;
				//cuebox
			case (int)ProtoType.CCItemType.ITEMTYPE_CUE_BOX:
				SpriteName.UpdateUISpriteName(type, id, itemIcon_UISprite);
				itemIcon_UISprite.width = 124;
				itemIcon_UISprite.height = 126;
				break;
				//tables
			case (int)ProtoType.CCItemType.ITEMTYPE_TABLE:
				((UILabel) okBtn.transform.GetChild (0).GetComponent<UILabel>() ).text = "[i]Equip" ;	
				// Same equip rule as for cues, but it switches the table in use.
				hideOverAction = () =>
					{				
						if (!isCloseByEquip)
						{	
							return;
						}
						isCloseByEquip = false;
					Debug.LogWarning("Before equip:"+GameData.Instance().playerData.table_id);
						((UILabel) okBtn.transform.GetChild (0).GetComponent<UILabel>() ).text = "[i]DONE" ;
						UIMgr2D.Instance().shopPanelCtr.shopGroupCtr.tableGroupCtr.ChangeUsingTable (id);
					Debug.LogWarning("After equip:"+GameData.Instance().playerData.table_id);
					};
				// Tables use the icon id from their table data, not the item id, to pick the
				// sprite.
				int mId =  TableData.GetTableDataById(id).m_IconId;
				SpriteName.UpdateUISpriteName(type, mId, itemIcon_UISprite);
				itemIcon_UISprite.width = 224;
				itemIcon_UISprite.height = 180;
				break;
				//沙滩大巴卡通车
			case (int)ProtoType.CCItemType.ITEMTYPE_TRAFFIC_TOOL:
				break;
				//led led=14
			case (int)ProtoType.CCItemType.ITEMTYPE_LEAD:
				SpriteName.UpdateUISpriteName(type, id, itemIcon_UISprite);
				itemIcon_UISprite.width = 110;
				itemIcon_UISprite.height = 110;
				break;
			case (int)ProtoType.CCItemType.ITEMTYPE_GROWUP_PACKAGE:
				break;
				//免费抽奖
			case (int)ProtoType.CCItemType.ITEMTYPE_FREE_COIN:
				itemIcon_UISprite.spriteName = "S_Freeslot";
				itemIcon_UISprite.atlas = UIMgr2D.Instance().SlotAtlas;
				itemIcon_UISprite.MakePixelPerfect();
				break;
			case (int)ProtoType.CCItemType.ITEMTYPE_HALLOWN_PACKAGE:
				SpriteName.UpdateUISpriteName(type, id, itemIcon_UISprite);
				itemIcon_UISprite.MakePixelPerfect();
				// Only counts 1 and 5 trigger a platform log call; other counts log nothing.
				if (num == 1)
				{
					Platform.FlurryLog_HalloweenBuy199();
				}
				else if (num == 5)
				{
					Platform.FlurryLog_HalloweenBuy799();
				}
				break;
			case (int)ProtoType.CCItemType.ITEMTYPE_COLLECTCARD:
				SpriteName.UpdateUISpriteName(type, id, itemIcon_UISprite);
				UiUtil.ScaleSprite(itemIcon_UISprite, 75);
				break;
			case (int)ProtoType.CCItemType.ITEMTYPE_SUPER_COLLECTCARD_BOX:
				SpriteName.UpdateUISpriteName(type, id, itemIcon_UISprite);
				itemIcon_UISprite.MakePixelPerfect();
				break;
			case (int)ProtoType.CCItemType.ITEMTYPE_RARECOLLECTCARD_BOX:
				SpriteName.UpdateUISpriteName(type, id, itemIcon_UISprite);
				itemIcon_UISprite.MakePixelPerfect();
				break;
			case (int)ProtoType.CCItemType.ITEMTYPE_CUE_FRAGMENT:
				SpriteName.UpdateUISpriteName_B(type, id, itemIcon_UISprite);
				itemIcon_UISprite.MakePixelPerfect();
				break;
		}
		
		Util3D.SetItemVisible(resultContent, true);
		// The count panel shows only when more than one unit is given and the type is not 11. For
		// example, num 5 with type 1 shows it, while num 1 hides it.
		if (num > 1 && type != 11)
		{
			Util3D.SetItemVisible(VipRewardNumCtr, true);
			VipRewardNumCtr.UpdateUi(preNum, vipBet, num);
		}
		else
		{
			Util3D.SetItemVisible(VipRewardNumCtr,false);
		}
		Util3D.SetItemVisible(loadingIcon, false);		
		// Refreshes the wider UI after every displayed item.
		UIMgr2D.Instance().UpdateUI_Out();
	}
}
