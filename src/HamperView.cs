/*
 * Runs the hamper card-opening panel. Each show resets local state and binds the cards to the
 * hamper model. Open and reset actions become numbered server requests (0 open, 1 reset, 2 quit),
 * and the panel is locked while each request is in flight. The replies drive the card flips, the
 * bet multiplier and the reward dialogs. `_prevOperation` records the last request, and
 * `_needSync` is set when a request times out. Together they let a later sync reply replay that
 * reset or card flip.
 */
using PeldeRia.VALVIVIO.Framework;
using UnityEngine;
using com.zenradex.proto;
using System.Collections.Generic;
using System;
using SGF;
using DG.Tweening;
using VALVIVIO.ResourceManager;

public class HamperView : DoTweenAnimationPanel
{

    public float _moveAnimDuration = 0.5f;
    public float delay = 1f;
    public Ease easeOn = Ease.InSine;
    public Ease easeOff = Ease.OutSine;
    public int maxBright = 15;

    //******Basic******
    public UIAtlas hamperAtlas = null;
    public UITexture bgTex;
    bool _atlasInited = false;

    //******Cards******
    bool _canClose = false;
    public Transform cardParent;
    public HamperCard[] cards;

    //******Buttons******
    public UIButton resetBtn;
    public UIButton startBtn;

    //******CardDimmer******
    public GameObject cardDimmer;

    public UILabel costLabel;
    public UILabel gemNumLabel;

    private int _currBet = 1;

    public GameObject bottomGroup;
    public UISprite handSprite;

    private bool _canOpenCard = false;

    private bool registered = false;

    public VipBadge vipBadge;

    

    /// <summary>
    /// Stored in `_prevOperation` so that a sync reply (`OnResponseGetHamper`) knows which
    /// interrupted action to finish.
    /// </summary>
    private enum OperationType
    { 
        None = 0,
        Reset = 1,
        OpenCard = 2
    }



    //******Private******
    private HamperModule _ctrl = null;
    private HamperModel _model = null;

    private Material _mat;
    private int _resetCnt = 0;
    
    private bool _needSync;

    private HamperCard _openingCard = null;
    private int _openingCost = 0;

    /// <summary>
    /// Set just before a reset or open request is sent; cleared on each show and by `OnQuit`.
    /// </summary>
    private OperationType _prevOperation = OperationType.None;

    public UILabel decreaseGemNumLabel;
    public float endY;

    private int _openedCardCnt;
    private bool _canReset = true;

    /// <summary>
    /// Multiplier cards opened since the last non-multiplier reward; they blink together with the
    /// next real reward, then the list is emptied.
    /// </summary>
    private List<HamperCard> _waitingBlinkCards = new List<HamperCard>();


    public override void ShowIn(float duration = 0.4F, object arg = null)
    {
        // The sequence is built once with auto-kill off, so later shows can `Restart` it rather
        // than allocate a new one.
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(FadeIn(duration)).SetAutoKill(false).OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart();
        }

        Util3D.SetItemVisible(this, true);
        m_IsVisible = true;

        //Add to manager
        GameMgr.Instance().M_MenuSceneCtr.AddPanel(this);

        // `Init` binds the cards to the model; `InitAtlas` then fills in any sprite that has no
        // atlas, including sprites on inactive children.
        Init();
        InitAtlas();
        Flurry.LogOpenHamper();
    }

    public void InitAtlas()
    {
        // Guarded so that the atlas prefab is loaded and applied only on the first show.
        if (_atlasInited)
            return;

        _atlasInited = true;

        var info = new AtlasFileInfo { Name = "HamperAtlas" };
        GameObject prefab = AssetUpdateManager.Instance.LoadLocalObj(info.DecompressPath, info.Name, typeof(GameObject), false) as GameObject;
        if (prefab)
        {
            hamperAtlas = prefab.GetComponent<UIAtlas>();
        }
        else
        {
            this.LogError("Cannot load " + info.Name + "," + info.DecompressPath);
        }


        var sprites = gameObject.GetComponentsInChildren<UISprite>(true);
        for (int i = 0; i < sprites.Length; i++)
        {
            if (sprites[i].atlas == null)
            {
                sprites[i].atlas = hamperAtlas;
            }
        }

        // Published so `OpenHamperDlgCtr.InitAtlas` can resolve its sprites against this atlas.
        UIMgr2D.Instance().HamperAtlas = hamperAtlas;
    }

    public override void ShowOver()
    {
        base.ShowOver();

        // Cards are refreshed only after the fade-in completes; the reset button is updated 1.5 s
        // later, unaffected by time scale.
        ResetCards();

        DOVirtual.DelayedCall(1.5f, delegate
            {
                bottomGroup.SetActiveRecursively(true);
                UpdateResetCost();
            }, true);

        MenuSceneMusicManager.Instance().PauseMusic();
    }

    public override void HideOver()
    {
        Util3D.SetItemVisible(this, false);
        m_IsVisible = false;

        MenuSceneMusicManager.Instance().PlayMusic();
    }


    public override void OnClose()
    {
        AudioManager.PlaySound_Btn();

        this.LogError("OpendCardCnt: " + _openedCardCnt);

        // With fewer than nine cards opened, quitting asks for confirmation; button index 0 is
        // "Yes".
        if (_openedCardCnt < 9)
        {
            PeldeRia.VALVIVIO.Framework.UIAPI.ShowMsgBox("WARNING", "Your will lose your progress, \nare you sure to exit?", "Yes|No", (arg) => {
                if ((int)arg == 0)
                {
                    // Set before `OnBack` because `IOnBackHide` hides the panel only while this
                    // flag is true.
                    _canClose = true;
                    GameMgr.Instance().M_CurSceneCtr.OnBack();

                    //Report quit action;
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

            //Report quit action;
            OnQuit();
        }
    }

    public override bool IOnBackHide()
    {
        // Returning false tells the back handling that this panel stayed open, for example while
        // the confirmation box is up.
        if (_canClose)
        {
            Flurry.LogHamperOpenCardCnt(_openedCardCnt);
            this.HideOut(0.4f);
            return true;
        }

        return false;
    }

    public void OnMoreGem()
    {
        UIMgr2D.Instance().dlgPanelCtr.ShowGemDlg();
    }

    #region Private Methods

    void Init()
    {
        // Hides the grandparent group that holds the cost label; it reappears once `OnStart`'s
        // animation finishes.
        costLabel.transform.parent.parent.gameObject.SetActiveRecursively(false);
        
        bottomGroup.SetActiveRecursively(false);
        cardDimmer.active = true;
        handSprite.gameObject.active = false;

        if (_ctrl == null)
        {
            // Fetched once and cached for the view's lifetime; a missing module aborts the show
            // with an exception.
            _ctrl = ServiceModule<ModuleManager>.Instance.GetModule(ModuleDef.HamperModule) as HamperModule;
            if (_ctrl == null)
            {
                throw new UnityEngine.UnityException("Cannot get EventModule");
            }
        }

        if (_model == null)
        {
            _model = _ctrl.Model;
        }

        _prevOperation = OperationType.None;
        _needSync = false;

        _openingCard = null;
        _openingCost = 0;
        _canOpenCard = false;

        decreaseGemNumLabel.enabled = false;

        _currBet = 1;
        _openedCardCnt = 0;

        _canClose = false;

        _resetCnt = 0;

        _canReset = true;

        // Cards must be bound to items before their bet can be set.
        InitCards();
        RegisterPurchase();

        UpdateCardsBet();
        UpdateUi();
    }

    void RegisterPurchase()
    {
        // `Init` runs on every show, so without this guard the purchase handler would be added
        // again each time.
        if (registered)
            return;

        registered = true;

        NetMgr mgr = NetMgr.Instance();

        mgr.onPurchased += delegate(int type, int id)
        {
            UpdateGem();
        };
    }

    void InitCards()
    {
        // Item i goes to card (i + 5) mod card count; with nine cards, item 0 lands on card 5,
        // item 4 on card 0, and item 8 on card 4.
        for ( int i = 0; i < _model.HamperItems.Count; i++ )
        {
            int idx = (i + 5) % cards.Length;
            cards[idx].Init(_model.HamperItems[i], this);
        }
    }

    void UpdateCards()
    {
        for (int i = 0; i < _model.HamperItems.Count; i++)
        {
            // Unlike `InitCards`/`ResetCards`, this indexes cards directly by item index.
            cards[i].UpdateData(_model.HamperItems[i]);
        }
    }

    void UpdateCardsBet() {
        for (int i = 0; i < _model.HamperItems.Count; i++) {
            cards[i].SetBet(_currBet);
        }
    }

    void ResetCards()
    {
        for (int i = 0; i < _model.HamperItems.Count; i++)
        {
            int idx = (i + 5) % cards.Length;

            // Only the first item's refresh gets a completion callback, so the reset cost and
            // `_canReset` are restored once, through that card.
            if (i == 0)
            {
                cards[idx].RefreshCard(_model.HamperItems[i], UpdateResetCost);
            }
            else
            {
                cards[idx].RefreshCard(_model.HamperItems[i], null);
            }            
        }
    }

    void UpdateUi()
    {
        UpdateCost();
        UpdateGem();

        if (vipBadge == null)
        {
            // Found lazily among children when not set in the inspector.
            vipBadge = GetComponentInChildren<VipBadge>();
        }

        vipBadge.UpdateUi(8);
    }

    void UpdateGem()
    {
        long gem = GameData.Instance().playerData.gem;
        gemNumLabel.text = gem.ToString();
    }

    void UpdateCost()
    {
        // After nine opens the cost group is hidden, but the label text is still written below.
        if (_openedCardCnt >= 9)
        {
            costLabel.transform.parent.parent.gameObject.SetActiveRecursively(false);
        }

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

    void UpdateResetCost()
    {
        // Re-enables reset after the card refresh that followed a reset request.
        _canReset = true;
        this.LogError("ResetCost: " + _model.RefreshCost.Num);
        UiUtil.SetButtonText(resetBtn, _model.RefreshCost.Num.ToString());
    }

    #endregion

    #region Public methods

    public void OnStart()
    {
        bottomGroup.SetActiveRecursively(false);

        // All cards are turned face down before the 1.5 s delay and the gather-and-scatter
        // animation.
        for (int i = 0; i < cards.Length; i++)
        {
            cards[i].TurnOff();
        }

        DOVirtual.DelayedCall(1.5f, delegate
        {
            DoMoveAnim(delegate {
                cardDimmer.active = false;
                // Card taps stay ignored until this callback runs.
                _canOpenCard = true;
                costLabel.transform.parent.parent.gameObject.SetActiveRecursively(true);
                handSprite.gameObject.active = true;
            });
        }, true);

        //Report reset count
        Flurry.LogHamperResetCnt(_resetCnt);
    }

    void DoMoveAnim(System.Action overCallback)
    {
        // Every card moves to the position of `cards[4]` while brightening, then after `delay`
        // moves back while dimming. `overCallback` fires at the end of each card's return, so it
        // runs once per card; its actions are repeat-safe.
        for (int i = 0; i < cards.Length; i++)
        {
            HamperCard card = cards[i];
            var t = cards[i].transform;
            Vector3 srcPos = t.localPosition;

            Sequence seq0 = DOTween.Sequence();
            seq0.Append(t.DOLocalMove(cards[4].transform.localPosition, _moveAnimDuration)).Join(BrightOn(_moveAnimDuration));

            DOVirtual.DelayedCall(delay, delegate
            {
                Sequence seq = DOTween.Sequence();
                seq.Append(t.DOLocalMove(srcPos, _moveAnimDuration)).OnComplete(delegate
                {
                    if (overCallback != null)
                        overCallback();
                }).Join(BrightOff(_moveAnimDuration));
            }, true);
        }
    }

    public Tween BrightOn(float duration)
    {
        float bright = 1f;
        // All cards' tweens write to the dynamic material taken from `cards[0]`'s back texture.
        _mat = cards[0].backTex.drawCall.dynamicMaterial;
        // A local float is tweened from 1 up to `maxBright` (default 15) and pushed into the
        // shader's `_Bright` each update.
        return DOTween.To(() => { return bright; }, x => bright = x, maxBright, duration).OnUpdate(delegate
        {
            _mat.SetFloat("_Bright", bright);
        }).SetEase(easeOn);
    }

    public Tween BrightOff(float duration)
    {
        // The mirror of `BrightOn`: it tweens from `maxBright` back to 1 with `easeOff`.
        float bright = maxBright;
        _mat = cards[0].backTex.drawCall.dynamicMaterial;
        return DOTween.To(() => { return bright; }, x => bright = x, 1f, duration).OnUpdate(delegate
        {
            _mat.SetFloat("_Bright", bright);
        }).SetEase(easeOff);
    }

    public void OnReset()
    {
        // The gem check comes first, so a player who is short of gems gets the buy dialog even
        // while reset is locked.
        if (GameData.Instance().playerData.gem < _model.RefreshCost.Num)
        {
            UIMgr2D.Instance().slot3dUiCtr.ShowBuyGemDlg();
            return;
        }

        if (!_canReset)
            return;

        // After a timed-out request, the next press only asks for a sync; the reset itself is not
        // sent.
        if (_needSync)
        {
            NetMgr.Instance().GetHamperRequest();
            UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Show(this.OperationTimeOut);

            return;
        }

        _prevOperation = OperationType.Reset;

        NetMgr.Instance().HandleHamperRequest(1);
        UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Show(this.OperationTimeOut);

        // Stays locked until the card refresh calls `UpdateResetCost` or the request times out.
        _canReset = false;
    }

    //Just send quit to server;
    public void OnQuit()
    {
        NetMgr.Instance().HandleHamperRequest(2);
        // Cleared so a later sync reply replays nothing.
        _prevOperation = OperationType.None;
    }

    public void OnInfo()
    {
        UIMgr2D.Instance().dlgPanelCtr.HamperInfoDlgCtr.ShowIn(0.5f);
    }

    void OperationTimeOut()
    {
        _needSync = true;
        // A reset that got no reply unlocks, so that the reset button can resync.
        _canReset = true;
    }

    bool CanOpenCard()
    {
        // False while cards animate, a flip is resolving or a reward dialog is open.
        if (!_canOpenCard)
            return false;

        bool canOpen = false;
        // When the player is short of gems, the buy dialog is shown and the charge source is
        // logged before refusing.
        if (GameData.Instance().playerData.gem >= _model.OpenCost.Num)
        {
            canOpen = true;
        }
        else
        {
            UIMgr2D.Instance().slot3dUiCtr.ShowBuyGemDlg();
            canOpen = false;
        }

        if (!canOpen)
        {
            Flurry.CUR_CHARGESOURCE = Flurry.CHARGESOURCE_SPIN_PAY;
            Flurry.Statis_ChargeSource(Flurry.SHOW);
        }

        return canOpen;
    }

    public void OnOpenCard(HamperCard card)
    {
        // The hint hand is hidden on any tap, even one that is refused.
        handSprite.gameObject.active = false;

        if (!CanOpenCard())
            return;

        if (_needSync)
        {
            NetMgr.Instance().GetHamperRequest();
            UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Show(this.OperationTimeOut);
            return;
        }

        _prevOperation = OperationType.OpenCard;

        _openingCard = card;
        // The price is captured when the request is sent, so the "-N" shown on reply is the amount
        // paid for this card.
        _openingCost = _model.OpenCost.Num;

        NetMgr.Instance().HandleHamperRequest(0);
        //Display dialog
        UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Show(this.OperationTimeOut);
    }

    void FadeOutCostGemNum(int num)
    {
        // Free opens (cost 0) show no floating label.
        if (num <= 0)
        {
            return;
        }
        float duration = 1f;
        decreaseGemNumLabel.enabled = true;
        decreaseGemNumLabel.text = "-" + num.ToString();
        // Position and alpha are reset each call, so back-to-back opens restart the float from the
        // same spot rather than continuing the last one.
        decreaseGemNumLabel.transform.localPosition = new Vector3(309f, -15f, 0f);
        decreaseGemNumLabel.alpha = 1f;

        decreaseGemNumLabel.transform.DOLocalMoveY(endY, duration);
        DOTween.ToAlpha(()=> decreaseGemNumLabel.color, x => decreaseGemNumLabel.color = x, 0.2f, duration).OnComplete(delegate{
            decreaseGemNumLabel.enabled = false;
        });
    }

    void OpenLatestCard(CCHamperItem realReward)
    {
        if (_openingCard)
        {
            FadeOutCostGemNum(_openingCost);
            // The shown card comes from the model's current step, not from the reply item; on a
            // sync replay there is no reply item at all.
            CCHamperItem card = _model.HamperItems[_model.Step];
            _openingCard.UpdateData(card);

            //Update BET
            if (card.Item.Type == 400)
            {
                // Multiplier cards (type 400) stack: at bet 1, opening ×2 then ×3 gives 6. Any
                // other card resets the bet to 1.
                _currBet *= (int)card.Item.Num;
                _waitingBlinkCards.Add(_openingCard);
            }
            else
            {
                _currBet = 1;
            }

            //Play sound
            switch (_openingCard.Level)
            {
                // Levels 0 to 2 map to sounds 31 to 33; any other level plays nothing.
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


            // Locked for the flip; each branch of the callback below decides when opening resumes.
            _canOpenCard = false;

            _openingCard.TurnOn(()=>{
                //Update openCardCnt
                _openedCardCnt++;
                UpdateCost();

                // The resync passes no reward: no dialog to wait for, so opening resumes now.
                if (realReward == null)
                {
                    _canOpenCard = true;
                    _openingCard = null;
                    return;
                }

                //Show realreward dialog and blink the (card/big win) cards
                int itemType = realReward.Item.Type;
                // A non-multiplier reward shows the reward dialog. Opening resumes only when that
                // dialog hides, through `callBack_HideOver`.
                if (itemType != 400)
                {
                    _canOpenCard = false;

                    if (_waitingBlinkCards.Count > 0)
                    {
                        // When multipliers are pending, the bet display and dialog wait until the
                        // opened card finishes blinking; the multiplier cards blink alongside it.
                        _openingCard.Blink(()=>{
                            UpdateCardsBet();
                            UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(3, true);
                            UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.OnResponse_GetReward(realReward.Item); 
                            UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.callBack_HideOver = () =>
                            {
                                _canOpenCard = true;
                            };

                            _openingCard = null;
                        });
                        for (int i = 0; i < _waitingBlinkCards.Count; i++)
                        {
                            _waitingBlinkCards[i].Blink(null);
                        }

                        _waitingBlinkCards.Clear();
                    }
                    else
                    {
                        UpdateCardsBet();
                        UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(3, true);
                        UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.OnResponse_GetReward(realReward.Item);   
                        UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.callBack_HideOver = () =>
                        {
                            _canOpenCard = true;
                        };
                        _openingCard = null;
                    }
                }
                else
                {
                    // A multiplier reward shows no dialog; the new bet is applied and opening
                    // resumes at once.
                    UpdateCardsBet();
                    _canOpenCard = true;
                    _openingCard = null;
                }
            });
        }
    }

    #endregion



    #region Service responses

    public void OnResponseGetHamper(CCGetHamperResponse r)
    {
        // Replies that arrive after the panel has hidden are dropped, leaving state for the next
        // `Init` to reset.
        if (!m_IsVisible)
            return;

        UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Hide();
        UpdateGem();

        // Only type 1 counts as a completed sync; any other type leaves `_needSync` set.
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
                    // Null marks a replay: the card flips and counts, but no reward dialog is
                    // shown.
                    OpenLatestCard(null);
                    break;
            }
        }
    }

    public void OnResponseHandleHamper(CCHandleHamperResponse r)
    {
        if (!m_IsVisible)
            return;

        UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Hide();

        UpdateGem();

        // Types mirror the request codes sent by `OnOpenCard` (0), `OnReset` (1) and `OnQuit` (2).
        switch (r.Type)
        {
            //Reset
            case 1:
                ResetCards();
                _resetCnt++;
                UpdateCost();
                break;
            //Cancel
            case 2:
                break;
            //Normal response
            case 0:
                OpenLatestCard(r.Item);
                break;
        }
    }

    #endregion
}
