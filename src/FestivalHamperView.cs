/*
 * Runs a card-flipping hamper panel whose cards are bound to the festival module's hamper model.
 * Each time ShowIn runs, Init resets the per-session state and binds model items to cards; after
 * the fade-in, ShowOver refreshes the cards. OnStart plays a shuffle animation and then enables
 * opening. OnOpenCard and OnReset send requests and show a waiting dialog whose timeout sets
 * _needSync, so the next action requests a resync instead. The two response handlers apply the
 * results, and _prevOperation tells the resync reply which pending action to finish.
 */
using System;
using System.Collections.Generic;
using com.zenradex.proto;
using DG.Tweening;
using PeldeRia.VALVIVIO;
using PeldeRia.VALVIVIO.Framework;
using SGF;
using UnityEngine;


public class FestivalHamperView : DoTweenAnimationPanel
{
    /// <summary>
    /// Set by OnClose before it calls OnBack; IOnBackHide hides the panel only while this is true,
    /// so a back press without confirmation is refused.
    /// </summary>
    private bool _canClose = false;

    public float _moveAnimDuration = 0.5f;

    public float delay = 1f;

    public Ease easeOn = Ease.InSine;

    public Ease easeOff = Ease.OutSine;

    public Transform cardParent;

    public HamperCard[] cards;

    public UIButton resetBtn;
    public UIButton startBtn;

    public GameObject cardDimmer;

    public UILabel costLabel;

    public UILabel gemNumLabel;

    public GameObject bottomGroup;

    public UISprite handSprite;
    /// <summary>
    /// Gate for OnOpenCard: false until the start animation ends, and cleared while a card turns
    /// over or a reward dialog is showing.
    /// </summary>
    private bool _canOpenCard;

    private FestivalModule _module;

    private HamperModel _model;

    private bool registered;

    public VipBadge vipBadge;

    public int maxBright = 15;

    private Material _mat;

    /// <summary>
    /// Counts reset replies this session; it is reported to analytics in OnStart.
    /// </summary>
    private int _resetCnt;

    //Use to decrease the net traffic
    private bool _needSync;

    /// <summary>
    /// Cleared when a reset request goes out and restored by UpdateResetCost or OperationTimeOut,
    /// so a second reset can't be sent while one is pending.
    /// </summary>
    private bool _canReset = true;

    /// <summary>
    /// Multiplier pushed to cards through SetBet. Each revealed type 400 item multiplies it by that
    /// item's Num, and any other type puts it back to 1; for example, Nums 2 then 3 give 1*2*3 = 6.
    /// </summary>
    private int _currBet = 1;

    /// <summary>
    /// Use to record the card that is opening
    /// </summary>
    private HamperCard _openingCard;

    /// <summary>
    /// Use to record the cost when opening card
    /// </summary>
    private int _openingCost;

    /// <summary>
    /// Use to record the previous operation
    /// Reset or open
    /// </summary>
    private  OperationType _prevOperation;

    /// <summary>
    /// Records which request was pending, so a resync reply in OnResponseGetHamper can finish it.
    /// </summary>
    private enum OperationType
    {
        None,
        Reset,
        OpenCard,
    }

    /// <summary>
    /// Type 400 cards revealed since the last other reward; they blink together when a non-400
    /// reward arrives, and then the list is cleared.
    /// </summary>
    private List<HamperCard> _waitingBlinkCards = new List<HamperCard>();


    /// <summary>
    /// The fade-in sequence is built once with auto-kill off so later opens can restart it. Init
    /// runs on every show, so all per-session counters and flags start fresh each time.
    /// </summary>
    public override void ShowIn(float duration = 0.400000006f, object arg = null)
    {
        if (m_ShowInSequence == null)
        {

            this.m_ShowInSequence = DOTween.Sequence();
            this.m_ShowInSequence.Append(this.FadeIn(duration)).SetAutoKill(false).OnComplete(new TweenCallback(this.ShowOver));
        }
        else
        {
            this.m_ShowInSequence.Restart(true);
        }
        Util3D.SetItemVisible(this, true);
        this.m_IsVisible = true;
        GameMgr.Instance().M_MenuSceneCtr.AddPanel(this);
        Init();
        Flurry.LogOpenHamper();
    }

    /// <summary>
    /// Refreshes the cards to the model, then after 1.5 s shows the bottom controls and the reset
    /// cost. Music stays paused until HideOver resumes it.
    /// </summary>
    public override void ShowOver()
    {
        base.ShowOver();
        ResetCards();

        DOVirtual.DelayedCall(1.5f, delegate
        {
            bottomGroup.SetActiveRecursively(true);
            UpdateResetCost();
        });

        MenuSceneMusicManager.Instance().PauseMusic();

    }



    public override void HideOver()
    {
        Util3D.SetItemVisible(this, false);
        this.m_IsVisible = false;
        MenuSceneMusicManager.Instance().PlayMusic();
    }

    public override void OnClose()
    {
        AudioManager.PlaySound_Btn();

        DebugerExtension.LogError(this, "OpendCardCnt: " + _openedCardCnt);
        // Leaving with fewer than 9 opened cards asks for confirmation. Button index 0 ("Yes")
        // sets _canClose before OnBack, so IOnBackHide accepts the hide, and OnQuit then sends the
        // quit request.
        if (_openedCardCnt < 9)
        {
            UIAPI.ShowMsgBox("WARNING",
                "Your will lose your progress, \nare you sure to exit?",
                "Yes|No",
                delegate(object arg)
                {
                    int idx = (int)arg;
                    if (idx == 0)
                    {
                        _canClose = true;
                        GameMgr.Instance().M_CurSceneCtr.OnBack();
						OnQuit();
                    }
                    else
                    {
                        _canClose = false;
                    }
                        
                });
        }
        else
        {
            _canClose = true;
            GameMgr.Instance().M_CurSceneCtr.OnBack();
			OnQuit();
        }
    }

    /// <summary>
    /// Returning false keeps the panel open when the close was not confirmed.
    /// </summary>
    public override bool IOnBackHide()
    {
        if (_canClose)
        {
            Flurry.LogHamperOpenCardCnt(_openedCardCnt);

            HideOut(.4f);
            return true;
        }
        return false;
    }

    public void OnMoreGem()
    {
        UIMgr2D.Instance().dlgPanelCtr.ShowGemDlg();
    }

    /// <summary>
    /// Hides the cost group, hand hint and bottom controls and shows the dimmer. It throws if the
    /// festival module cannot be found; the module and model are fetched once and then cached.
    /// </summary>
    private void Init()
    {
        costLabel.transform.parent.parent.gameObject.SetActiveRecursively(false);

        handSprite.gameObject.active = false;

        bottomGroup.SetActiveRecursively(false);
        cardDimmer.active = true;

        //Get Module
        if (_module == null)
        {
            _module =
                    ServiceModule<ModuleManager>.Instance.GetModule(ModuleDef.FestivalModule) as FestivalModule;
            if (_module == null)
            {
                throw new UnityException("Cannot get Module");
            }
        }

        //Get Model
        if (_model == null)
        {
            _model = _module.HamperModel;
        }

        _prevOperation = OperationType.None;
        _needSync = false;
        _openingCard = null;
        decreaseGemNumLabel.enabled = false;
        _openingCost = 0;
        _canOpenCard = false;
        _currBet = 1;
        _openedCardCnt = 0;
        _canClose = false;
        _resetCnt = 0;
        _canReset = true;

        InitCards();
        RegisterPurchase();
        UpdateCardsBet();
        UpdateUi();
    }

    /// <summary>
    /// Init runs on every show, so the flag keeps the purchase handler from being added more than
    /// once; the handler refreshes the gem label after any purchase.
    /// </summary>
    private void RegisterPurchase()
    {
        if (registered)
        {
            return;
        }
        registered = true;
        NetMgr.Instance().onPurchased += delegate(int type, int id)
        {
            UpdateGem();
        };
    }

    private void InitCards()
    {
        for (int i = 0; i < _model.HamperItems.Count; i++)
        {
            // Item i goes to slot (i + 5) % cards.Length; with 9 cards, item 0 lands in slot 5,
            // item 3 in slot 8 and item 4 in slot 0.
            int cardIndex = (i + 5) % cards.Length;
            cards[cardIndex].Init(_model.HamperItems[i], this);
        }
    }

    private void UpdateCards()
    {
        for (int i = 0; i < _model.HamperItems.Count; i++)
        {
            cards[i].UpdateData(_model.HamperItems[i]);
        }
    }

    private void UpdateCardsBet()
    {
        for (int i = 0; i < _model.HamperItems.Count; i++)
        {
            cards[i].SetBet(_currBet);
        }
    }

    private void ResetCards()
    {
        for (int i = 0; i < _model.HamperItems.Count; i++)
        {
            int cardIndex = (i + 5) % cards.Length;
            // Only the first item's refresh gets UpdateResetCost as its completion callback, so
            // the reset button re-enables once that card has finished refreshing.
            if (i == 0)
            {
                cards[cardIndex].RefreshCard(_model.HamperItems[i], UpdateResetCost);
            }
            else
            {
                cards[cardIndex].RefreshCard(_model.HamperItems[i], null);
            }
        }
    }

    private void UpdateUi()
    {
        UpdateCost();
        UpdateGem();
        if (vipBadge == null)
        {
            // If no badge is assigned, it is looked up once among the children.
            vipBadge = GetComponentInChildren<VipBadge>();
        }
        vipBadge.UpdateUi(8);
    }

    private void UpdateGem()
    {
        long num = GameData.Instance().playerData.gem;
        gemNumLabel.text = num.ToString();
    }

    /// <summary>
    /// A cost of 0 shows "Free"; once 9 or more cards are open, the whole cost group is hidden.
    /// </summary>
    private void UpdateCost()
    {
        if (_openedCardCnt >= 9)
        {
            //All cards are opened, so hide the cost label here.
            costLabel.transform.parent.parent.gameObject.SetActiveRecursively(false);
        }

        Debug.LogError("Model: " + _model);
        Debug.LogError("Model OpenCost: " + _model.OpenCost);
        Debug.LogError("Model OpenCost Num: " + _model.OpenCost.Num);

        int cost = _model.OpenCost.Num;

        if (cost == 0)
        {
            costLabel.text = "Free";
        }
        else
        {
            costLabel.text = cost.ToString();
        }
    }

    private void UpdateResetCost()
    {
        _canReset = true;
        DebugerExtension.LogError(this, "ResetCost: "+ _model.RefreshCost.Num);
        UiUtil.SetButtonText(resetBtn, _model.RefreshCost.Num.ToString());
    }

    /// <summary>
    /// Cards go face down, and after 1.5 s the move animation runs. Its callback lifts the dimmer,
    /// enables opening and shows the hand hint and the cost.
    /// </summary>
    public void OnStart()
    {
        //To avoid player touch the card
        bottomGroup.SetActiveRecursively(false);
        for (int i = 0; i < cards.Length; i++)
        {
            cards[i].TurnOff();
        }

        DOVirtual.DelayedCall(1.5f, delegate
        {
            DoMoveAnim(delegate
            {
                cardDimmer.active = false;
                _canOpenCard = true;

                handSprite.gameObject.active = true;
                costLabel.transform.parent.parent.gameObject.SetActiveRecursively(true);
            });
        });

        Flurry.LogHamperResetCnt(_resetCnt);
    }

    /// <summary>
    /// Every card moves to cards[4]'s position while brightening, then after `delay` seconds moves
    /// back to its own start while dimming. overCallback is attached to each card's return
    /// sequence, so it runs once per card.
    /// </summary>
    private void DoMoveAnim(Action overCallback)
    {
        for (int i = 0; i < cards.Length; i++)
        {
            HamperCard card = cards[i];

            Transform t = cards[i].transform;

            //Src info, translation, color
            Vector3 srcPos = t.localPosition;

            Sequence s = DOTween.Sequence();
            s.Append(t.DOLocalMove(cards[4].transform.localPosition, _moveAnimDuration))
                .Join(BrightOn(_moveAnimDuration));

            DOVirtual.DelayedCall(delay, delegate
            {
                Sequence s2 = DOTween.Sequence();
                s2.Append(t.DOLocalMove(srcPos, _moveAnimDuration))
                    .OnComplete(delegate
                {
                    if (null != overCallback)
                    {
                        overCallback();
                    }
                })
                    .Join(BrightOff(_moveAnimDuration));
            });


        }
    }

    /// <summary>
    /// Tweens a local value from 1 to maxBright and writes it to "_Bright" on the material from
    /// cards[0]'s back-texture draw call. DoMoveAnim calls this once per card, so every tween
    /// writes to that same material.
    /// </summary>
    public Tween BrightOn(float duration)
    {
        float bright = 1;
        _mat = cards[0].backTex.drawCall.dynamicMaterial;
        return DOTween.To(() => bright,
                          x => { bright = x; },
                          maxBright,
                          duration).OnUpdate(delegate
        {
            _mat.SetFloat("_Bright", bright);
        }).SetEase(easeOn);
    }

    /// <summary>
    /// The reverse of BrightOn: it goes from maxBright back to 1 using easeOff.
    /// </summary>
    public Tween BrightOff(float duration)
    {
        float bright = maxBright;
        _mat = cards[0].backTex.drawCall.dynamicMaterial;
        return DOTween.To(() => bright,
                          x => { bright = x; },
                          1,
                          duration).OnUpdate(delegate
        {
            _mat.SetFloat("_Bright", bright);
        }).SetEase(easeOff);
    }

    /// <summary>
    /// An unaffordable reset opens the buy dialog first. After a timeout, only a sync request is
    /// sent and _prevOperation is left as it was, so the reply replays the pending action.
    /// Otherwise it records Reset, sends request type 1 and locks further resets.
    /// </summary>
    public void OnReset()
    {
        if (GameData.Instance().playerData.gem < _model.RefreshCost.Num)
        {
            UIMgr2D.Instance().slot3dUiCtr.ShowBuyGemDlg();
            return;
        }

        if (!_canReset)
        {
            return;
        }

        if (_needSync)
        {
            NetMgr.Instance().GetHamperRequest(1, _module.FestivalId);
            UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Show(OperationTimeOut);
        }
        else
        {
            _prevOperation = OperationType.Reset;
            NetMgr.Instance().HandleHamperRequest(1, _module.FestivalId, -1);
            UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Show(OperationTimeOut);
            _canReset = false;
        }
    }

    /// <summary>
    /// Clears _prevOperation so that a later sync reply has nothing to replay.
    /// </summary>
    public void OnQuit()
    {
        NetMgr.Instance().HandleHamperRequest(2, _module.FestivalId, -1);
        _prevOperation = OperationType.None;
    }

    public void OnInfo()
    {
        UIMgr2D.Instance().dlgPanelCtr.HamperInfoDlgCtr.ShowIn(0.5f, null);
    }

    private void OperationTimeOut()
    {
        // Set when the waiting dialog times out, so the next reset or open resyncs first; a reset
        // that got no reply unlocks for it.
        _needSync = true;
        _canReset = true;
    }

    /// <summary>
    /// When gems are below the open cost, it opens the buy dialog and records the charge source for
    /// analytics.
    /// </summary>
    private bool CanOpenCard()
    {
        if (!_canOpenCard)
        {
            return false;
        }
        bool flag = false;
        if (GameData.Instance().playerData.gem >= _model.OpenCost.Num)
        {
            flag = true;
        }
        else
        {
            UIMgr2D.Instance().slot3dUiCtr.ShowBuyGemDlg();
            flag = false;
        }
        if (!flag)
        {
            Flurry.CUR_CHARGESOURCE = Flurry.CHARGESOURCE_SPIN_PAY;
            Flurry.Statis_ChargeSource(Flurry.SHOW);
        }
	    return flag;
    }

    /// <summary>
    /// Any tap hides the hand hint. The card and the cost are stored before sending, so
    /// OpenLatestCard knows which card to reveal and what cost to show.
    /// </summary>
    public void OnOpenCard(HamperCard card)
    {
        handSprite.gameObject.active = false;
        if (!CanOpenCard())
        {
            return;
        }

        if (_needSync)
        {
            NetMgr.Instance().GetHamperRequest(1, _module.FestivalId);
            UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Show(OperationTimeOut);
        }
        else
        {
            _prevOperation = OperationType.OpenCard;
            _openingCard = card;
            _openingCost = _model.OpenCost.Num;
            NetMgr.Instance().HandleHamperRequest(0, _module.FestivalId, -1);
            UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Show(OperationTimeOut);
        }
    }

    public UILabel decreaseGemNumLabel;

    public float endY;

    /// <summary>
    /// Shows "-num", moves it to endY and fades it to 0.2 alpha over 1 s, then disables the label.
    /// A num of 0 or less shows nothing, so free opens leave no floating cost.
    /// </summary>
    private void FadeOutCostGemNum(int num)
    {
        if (num <= 0)
        {
            return;
        }

        float duration = 1.0f;

        decreaseGemNumLabel.enabled = true;
        decreaseGemNumLabel.text = "-" + num;

        decreaseGemNumLabel.transform.localPosition = new Vector3(309, -15, 0);
        decreaseGemNumLabel.alpha = 1;

        decreaseGemNumLabel.transform.DOLocalMoveY(endY, duration);
        DOTween.ToAlpha(() => decreaseGemNumLabel.color, x => decreaseGemNumLabel.color = x, 0.2f, duration)
            .OnComplete(delegate
            {
                decreaseGemNumLabel.enabled = false;
            });
    }

    /// <summary>
    /// Reveals the item at _model.Step on the pending card. realReward comes from the server, or is
    /// null on the resync path; with no pending card, it does nothing.
    /// </summary>
    private void OpenLatestCard(CCHamperItem realReward)
    {
        if (_openingCard)
        {
            FadeOutCostGemNum(_openingCost);

            CCHamperItem item = _model.HamperItems[_model.Step];
            _openingCard.UpdateData(item);

            if (item.Item.Type == 400)
            {
                _currBet *= (int) item.Item.Num;
                _waitingBlinkCards.Add(_openingCard);
            }
            else
            {
                _currBet = 1;
            }

            // Levels 0–2 each play their own sound; any other level plays none.
            switch (_openingCard.Level)
            {
                case 0:
                    SoundManager.Instance().PlaySound2D(31);
                    break;
                case 1:
                    SoundManager.Instance().PlaySound2D(32);
                    break;
                case 2:
                    SoundManager.Instance().PlaySound2D(33);
                    break;

            }

            // Opening is blocked while the card turns; the TurnOn callback counts the open and
            // decides when opening may resume.
            _canOpenCard = false;
            _openingCard.TurnOn(delegate
            {
                _openedCardCnt++;
                UpdateCost();

                // The resync path passes null, so no reward dialog is shown and opening resumes now.
                if (realReward == null)
                {
                    _canOpenCard = true;
                    _openingCard = null;
                    return;
                }

                int type = realReward.Item.Type;

                // For a non-400 reward, opening stays blocked until the reward dialog hides. If
                // multiplier cards are waiting, they and the opened card blink first, and the
                // dialog appears in the opened card's blink callback.
                if (type != 400)
                {
                    _canOpenCard = false;
                    if (_waitingBlinkCards.Count > 0)
                    {
                        _openingCard.Blink(delegate
                        {
                            UpdateCardsBet();
                            UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(3, true);
                            UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.OnResponse_GetReward(realReward.Item);
                            UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.callBack_HideOver = delegate
                            {
                                _canOpenCard = true;
                            };
                            _openingCard = null;
                        });
                        foreach (HamperCard card in _waitingBlinkCards)
                        {
                            card.Blink(null);
                        }
                        _waitingBlinkCards.Clear();
                    }
                    else
                    {
                        UpdateCardsBet();
                        UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(3, true);
                        UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.OnResponse_GetReward(realReward.Item);
                        UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.callBack_HideOver = delegate
                        {
                            _canOpenCard = true;
                        };
                        _openingCard = null;
                    }
                }
                else
                {
                    // A type 400 reveal applies the new multiplier to the cards and resumes
                    // opening at once, with no dialog.
                    UpdateCardsBet();
                    _canOpenCard = true;
                    _openingCard = null;
                }
                
            });
        }

    }

    private int _openedCardCnt;

    /// <summary>
    /// Ignored while the panel is hidden. Only Type 1 clears _needSync and replays _prevOperation:
    /// Reset refreshes the cards, OpenCard reveals with no reward, and None does nothing.
    /// </summary>
    public void OnResponseGetHamper(CCGetHamperResponse r)
    {
        if (!m_IsVisible)
        {
            return;
        }

        UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Hide();
        UpdateGem();

        if (r.Type == 1)
        {
            _needSync = false;

            switch (_prevOperation)
            {
                case OperationType.Reset:
                    ResetCards();
                    _resetCnt++;
                    break;
                case OperationType.OpenCard:
                    OpenLatestCard(null);
                    break;
            }
        }
    }

    /// <summary>
    /// Type 1 finishes a reset and Type 0 reveals the card with the server's item. Type 2, sent for
    /// quit, only hides the waiting dialog and updates the gem label.
    /// </summary>
    public void OnResponseHandleHamper(CCHandleHamperResponse r)
    {
        if (!m_IsVisible)
        {
            return;
        }

        UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Hide();

        UpdateGem();

        switch (r.Type)
        {
            case 1:
                ResetCards();
                _resetCnt++;

                UpdateCost();
                break;
            case 2:
                break;
            case 0:
                OpenLatestCard(r.Item);
                break;
        }
    }
	

}
