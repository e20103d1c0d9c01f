/*
 * Drives one flippable hamper reward card. Init binds a CCHamperItem and the view that receives
 * clicks, resets the flags, hides the effects and draws the face. TurnOn and TurnOff each spin the
 * card to edge-on and back, changing backTex depth at the midpoint so the back shows or hides.
 * _isTurningOn blocks clicks and gates the bet effect. RefreshCard flips the card and swaps its
 * data out of sight.
 */
using System;
using UnityEngine;
using com.zenradex.proto;
using DG.Tweening;
using SGF;

public class HamperCard : MonoBehaviour
{
	public UITexture backTex;

	public UISprite bgSprite;

	public UISprite itemTypeSprite;

	public UILabel numLabel;

	public GameObject frameEffectObj;

	public GameObject bgEffectObj;

	private HamperView _hamperView;

	private FestivalHamperView _festivalHamperView;

	private CCHamperItem _data;

	private int _bet;

	private Sequence _turnOnSeq;

	private Sequence _turnOffSeq;

	private Ease _easeIn = Ease.InCubic;

	private Ease _easeOut = Ease.OutCubic;

	/// <summary>
	/// Length of each half-flip, so a full flip takes 1.4 seconds.
	/// </summary>
	private float _duration = 0.7f;

	private bool _isTurningOn;

	private bool _effectShown;

	public int Level
	{
		get
		{
			return this._data.ItemLevel;
		}
	}

	public void Init(CCHamperItem data, HamperView hamperView)
	{
		this._hamperView = hamperView;
		this._data = data;
		this._isTurningOn = false;
		this._effectShown = false;
		// In NGUI the higher depth draws on top, so 10 puts the back texture over the face and the
		// card starts face down.
		this.backTex.depth = 10;
		this.HideEffect();
		this.UpdateUi();
	}

	/// <summary>
	/// The festival hamper's cards are the same cards; a click goes to that view.
	/// </summary>
	public void Init(CCHamperItem data, FestivalHamperView festivalHamperView)
	{
		// The cast picks the HamperView overload. Setting the festival view afterwards makes
		// OnClick send clicks to it.
		this.Init(data, (HamperView)null);
		this._festivalHamperView = festivalHamperView;
	}

	public void UpdateData(CCHamperItem data)
	{
		this._data = data;
		this.UpdateUi();
	}

	public void RefreshCard(CCHamperItem data, Action onRefreshOver)
	{
		this.TurnOn(onRefreshOver);
		// Runs after the first half-flip (0.7 s), when the card is edge-on, so the new data
		// appears without being seen to change.
		DOVirtual.DelayedCall(this._duration, delegate
		{
			this.UpdateData(data);
		}, true);
	}

	private void UpdateUi()
	{
		// Levels outside 0 to 2 keep the previous background sprite.
		switch (this._data.ItemLevel)
		{
		case 0:
			this.bgSprite.spriteName = "Hamper_Card_Green_BG";
			break;
		case 1:
			this.bgSprite.spriteName = "Hamper_Card_Purple_BG";
			break;
		case 2:
			this.bgSprite.spriteName = "Hamper_Card_Gold_BG";
			break;
		}
		// For type 400 the icon comes from the hamper atlas, with the count in the sprite name:
		// Num 2 gives Hamper_2X_ICON. The count label is hidden for this type.
		if (this._data.Item.Type == 400)
		{
			this.itemTypeSprite.spriteName = string.Format("Hamper_{0}X_ICON", this._data.Item.Num);
			this.itemTypeSprite.atlas = UIMgr2D.Instance().HamperAtlas;
			this.numLabel.enabled = false;
		}
		else
		{
			this.numLabel.enabled = true;
			SpriteName.UpdateUISpriteName_B(this._data.Item.Type, this._data.Item.Id, this.itemTypeSprite);
		}
		UiUtil.ScaleSprite(this.itemTypeSprite, 104);
		this.numLabel.text = "x" + this._data.Item.Num;
	}

	private void UpdateBet()
	{
		// _effectShown is only cleared in Init, so the effect can show at most once per Init.
		if (this._bet > 1 && this._isTurningOn && this._data.Item.Type == 400 && !this._effectShown)
		{
			this.ShowEffect();
		}
		else
		{
			this.HideEffect();
		}
	}

	public void SetBet(int bet)
	{
		this._bet = bet;
		this.UpdateBet();
	}

	public void TurnOn(Action turnOnOverCallback = null)
	{
		// The sequence is built once and kept with SetAutoKill(false), so later calls restart it
		// instead of rebuilding it.
		if (this._turnOnSeq == null)
		{
			this._turnOnSeq = DOTween.Sequence();
			this._turnOnSeq.Append(base.transform.DOLocalRotate(new Vector3(0f, 90f, 0f), this._duration, RotateMode.Fast).OnComplete(delegate
			{
				// At 90 degrees the card is edge-on. Dropping the depth to -2 here moves the back
				// texture behind the face.
				this.backTex.depth = -2;
			}).SetEase(this._easeOut)).Append(base.transform.DOLocalRotate(new Vector3(0f, 0f, 0f), this._duration, RotateMode.Fast).SetEase(this._easeOut)).SetAutoKill(false);
		}
		else
		{
			this._turnOnSeq.Restart(true);
		}
		// Timed separately from the sequence to cover both halves (2 × 0.7 = 1.4 s).
		DOVirtual.DelayedCall(this._duration * 2f, delegate
		{
			if (turnOnOverCallback != null)
			{
				turnOnOverCallback();
			}
		}, true);
		// Set at the start rather than when the flip ends, so clicks are ignored from the moment
		// the flip begins.
		this._isTurningOn = true;
	}

	public void TurnOff()
	{
		if (this._turnOffSeq == null)
		{
			this._turnOffSeq = DOTween.Sequence();
			this._turnOffSeq.Append(base.transform.DOLocalRotate(new Vector3(0f, 90f, 0f), this._duration, RotateMode.Fast).OnComplete(delegate
			{
				this.backTex.depth = 10;
			}).SetEase(this._easeOut)).Append(base.transform.DOLocalRotate(new Vector3(0f, 0f, 0f), this._duration, RotateMode.Fast).SetEase(this._easeOut)).SetAutoKill(false);
		}
		else
		{
			this._turnOffSeq.Restart(true);
		}
		this._isTurningOn = false;
	}

	public void BrightOn(float duration)
	{
		// Tweens an int from 1 to 15 and pushes every step to the material's _Bright float, so
		// brightness changes in whole-number steps.
		int bright = 1;
		DOTween.To(() => 
        { 
            return bright; 
        }
        , 
        delegate(int x)
        {
            bright = x;
        }
        , 15, duration).OnUpdate(delegate
        {
            this.backTex.drawCall.dynamicMaterial.SetFloat("_Bright", (float)bright);
        }).SetEase(Ease.InCirc);
	}

	public void BrightOff(float duration)
	{
		int bright = 15;
		DOTween.To(() => 
        {
            return bright; 
        } 
        , delegate(int x)
        {
            bright = x;
        }
        , 1, duration).OnUpdate(delegate
        {
            this.backTex.drawCall.dynamicMaterial.SetFloat("_Bright", (float)bright);
        }).SetEase(Ease.InCirc);
	}

	private void ShowEffect()
	{
		this._effectShown = true;
		this.frameEffectObj.SetActiveRecursively(true);
		this.bgEffectObj.SetActiveRecursively(true);
	}

	private void HideEffect()
	{
		this.frameEffectObj.SetActiveRecursively(false);
		this.bgEffectObj.SetActiveRecursively(false);
	}

	private Sequence blinkSeq;

	/// <summary>
	/// Pulses the icon twice, to 1.3× scale and back, each half taking 0.5 s. onOver fires at 2 s,
	/// when the pulses end.
	/// </summary>
	public void Blink(Action onOver)
	{
		this.LogError("Blink(): " + this.name);
		if (this.blinkSeq == null)
		{
			this.LogError("Blink11");
			this.blinkSeq = DOTween.Sequence();
			this.blinkSeq.Append(this.itemTypeSprite.transform.DOScale(1.3f, 0.5f)).Append(this.itemTypeSprite.transform.DOScale(1f, 0.5f)).Append(this.itemTypeSprite.transform.DOScale(1.3f, 0.5f)).Append(this.itemTypeSprite.transform.DOScale(1f, 0.5f)).SetAutoKill(false);
		}
		else
		{
			this.LogError("Blink22");
			this.blinkSeq.Restart(true);
		}
		if (onOver != null)
		{
			DOVirtual.DelayedCall(2f, delegate
			{
				onOver();
			}, true);
		}
	}

	private void OnClick()
	{
		// A card that is turned on ignores clicks until TurnOff clears the flag.
		if (this._isTurningOn)
		{
			return;
		}
		AudioManager.PlaySound_Btn();
		if (this._festivalHamperView != null)
		{
			this._festivalHamperView.OnOpenCard(this);
			return;
		}
		this._hamperView.OnOpenCard(this);
	}
}
