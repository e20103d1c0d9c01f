/*
 * Adds animated moves between tier states to the stage progress bar. GoTo stores the target model
 * and builds a DOTween sequence. Within the same tier it tweens the fill to the new ratio. When
 * the tier changes, it fills the bar to 1, fades the background out, swaps in the new model and
 * rebuilds the splitters, then fades back in. Each path adopts the target model and refreshes
 * before the optional completion callback runs.
 */
using UnityEngine;
using System;

using DG.Tweening;
using SGF;

public class UITierItemOfWin : UITierItemOfEvent
{
    
    public float AnimDuration = 0.5f;
    //背景条
    public UISprite progressBgSprite;
    protected TierModel _gotoModel;
    protected Vector3 _flyWorldPos;
    protected bool _needChangeTier;
    protected int _winCnt;

    private Sequence _animSeq;

    
    /// <summary>
    /// The fields are set before any tween is built, because AnimateProgress reads _needChangeTier
    /// and _gotoModel to choose its target. The target model's Id is compared with the current one
    /// to pick the path.
    /// </summary>
    public void GoTo(TierModel model, Vector3 flyWorldPos, int winCnt, Action onComplete)
    {
        this._gotoModel = model;
        this._flyWorldPos = flyWorldPos;
        //当前Tier和跳转Tier不一样
        this._needChangeTier = this._model.Id != this._gotoModel.Id;
        this._winCnt = winCnt;
        // A new sequence replaces the stored one on every call.
        this._animSeq = DOTween.Sequence();
        if (!_needChangeTier)
        {
            _animSeq.Append(this.AnimateProgress()).OnComplete(
                () =>
                {
                    this._model = this._gotoModel;
                    UpdateUi();
                    if (onComplete != null) {
                        onComplete();
                    }
                });
        }
        else {
            SGF.DebugerExtension.LogError(this, "NeedChange");
            // The swap is attached to the fade-out tween's own completion, so the new model and
            // splitters appear while the background is invisible and before the fade-in starts.
            _animSeq.Append(this.AnimateProgress()).Append(this.AnimateHideTier().OnComplete(() =>
            {
                this._model = this._gotoModel;
                this.InitSplitters();
                UpdateUi();
            })).Append(this.AnimateShowTier()).OnComplete(() =>
            {
                if (onComplete != null)
                {
                    onComplete();
                }
            });
        }
    }
	
    protected Tween AnimateProgress() { 
        float targetFillAmount;
        if (!_needChangeTier)
        {
            targetFillAmount = (float)(this._gotoModel.Progress - this._gotoModel.BaseProgress) / (float)(this._gotoModel.MaxProgress - this._gotoModel.BaseProgress);
        }
        else
        {
            // On a tier change the old bar is shown as full. UpdateUi then sets the new tier's
            // ratio directly, without tweening it.
            targetFillAmount = 1;
        }
        return DOTween.To(() => { return progressSprite.fillAmount; }, x => { progressSprite.fillAmount = x; }, targetFillAmount, this.AnimDuration);
    }

    protected Tween AnimateHideTier() {
        // Only the background sprite's alpha is tweened; 0 hides it and AnimateShowTier returns it
        // to 1, each over AnimDuration.
        return DOTween.To(() => { return progressBgSprite.alpha; }, x => { progressBgSprite.alpha = x; }, 0, this.AnimDuration);
    }

    protected Tween AnimateShowTier() {
        return DOTween.To(() => { return progressBgSprite.alpha; }, x => { progressBgSprite.alpha = x; }, 1, this.AnimDuration);
    }

    protected Tween AnimateFlyStar() { 
        //飞金币
        return finalRewardSprite.transform.DOMove(this._flyWorldPos, this.AnimDuration);
    }

    protected Tween AnimateScaleUpStar() {
        //金币视角变换
        float scale = 3.2f;
        return finalRewardSprite.transform.DOScale(new Vector3(scale, scale, 1), this.AnimDuration);
    }
}
