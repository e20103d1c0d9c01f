/*
 * Draws a stage progress bar for a TierModel. It shows one splitter per mid reward, evenly spaced
 * along the bar, together with the final reward icon and count, the fill ratio and a "won/target"
 * label. Init must run before UpdateUi, because it stores the model that both methods read. The
 * splitter list keeps the scene template as its first entry and clones or removes the rest to
 * match the model.
 */
using UnityEngine;
using System.Collections.Generic;

using PeldeRia.GameItem;

/// <summary>
/// 赢局数阶段进度条item
/// </summary>
public class UITierItemOfEvent : MonoBehaviour { 
    public UISprite progressSprite;
    public UISprite finalRewardSprite;
    
    public GameObject splitterObj;

    public UILabel roundsWonLabel;
    
    protected List<GameObject> _splitterObjs = new List<GameObject>();
    protected TierModel _model;

    public virtual void Init(TierModel model)
    {
        this._model = model;
        
        InitSplitters();
        UpdateUi();
    }

    /// <summary>
    /// 初始化分割符对象
    /// </summary>
    protected virtual void InitSplitters()
    {
        if (_splitterObjs.Count == 0)
        {
            _splitterObjs.Add(this.splitterObj);
            this.splitterObj.SetActiveRecursively(true);
        }
        // Positive delta clones the template. Zero or negative removes entries from the end, so 3
        // splitters and 1 mid reward removes 2. With 0 mid rewards, the template itself is removed
        // and hidden.
        int delta = _model.MidRewards.Count - _splitterObjs.Count;
        if (delta > 0)
        {
            for (int i = 0; i < delta; i++)
            {
                GameObject obj = GameObject.Instantiate(splitterObj) as GameObject;
                obj.transform.parent = splitterObj.transform.parent;
                obj.transform.localScale = Vector3.one;
                _splitterObjs.Add(obj);
            }
        }
        else
        {
            for (int i = 0, deleteCnt = -delta; i < deleteCnt; i++)
            {
                GameObject obj = _splitterObjs[_splitterObjs.Count - 1];
                _splitterObjs.RemoveAt(_splitterObjs.Count - 1);
                // The template is only hidden, so that a later tier with mid rewards can clone it.
                if (obj == splitterObj) obj.SetActiveRecursively(false); else GameObject.Destroy(obj);
            }
        }
        //整理挡位
        float sdis = (float)this.progressSprite.width / (this._splitterObjs.Count + 1);
        // The bar's width is split into count+1 equal gaps from its left edge: width 300 with 2
        // splitters gives a gap of 100 and x values of -50 and 50.
        float start = -this.progressSprite.width / 2.0f;
        for (int i = 0; i < this._splitterObjs.Count; i++)
        {
            float x = start + (i + 1) * sdis;
            //分隔符对象
            _splitterObjs[i].transform.localPosition = new Vector3(x, 0, 0);
        }
    }

    /// <summary>
    /// Fill is measured from the tier's base: base 10, progress 15 and max 20 give (15-10)/(20-10)
    /// = 0.5, and the label reads "15/20 ROUNDS WIN".
    /// </summary>
    protected virtual void UpdateUi()
    { 
        //获得奖励（小猫）
        SpriteName.UpdateUISpriteName_S(_model.FinalReward.Type, _model.FinalReward.Id, this.finalRewardSprite);
        UiUtil.SetSpriteText(finalRewardSprite, "x" + _model.FinalReward.Num);

        //进度条
        progressSprite.fillAmount = (float)(this._model.Progress - this._model.BaseProgress) / (float)(this._model.MaxProgress - this._model.BaseProgress);
        //文字
        roundsWonLabel.text = string.Format("{0}/{1} ROUNDS WIN", this._model.Progress, this._model.MaxProgress);
    }
}
