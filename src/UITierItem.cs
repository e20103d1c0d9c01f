using UnityEngine;
using System.Collections.Generic;
using System;

using PeldeRia.GameItem;

/// <summary>
/// 经验等级界面元素
/// </summary>
public class UITierItem : MonoBehaviour {

    public UILabel nameLabel;
    public UISprite progressSprite;
    public UISprite finalRewardSprite;

    public GameObject midRewardObj;
    public GameObject splitterObj;
    
    private List<GameObject> _splitterObjs = new List<GameObject>();
    private List<GameObject> _midRewardObjs = new List<GameObject>();

    private TierModel _model;
    private bool _needShowReward;

    /// <summary>
    /// The reward flag must be set before InitMidRewards, which places the reward objects only while
    /// it is true.
    /// </summary>
    public void Init(TierModel model) { 
        this._model = model;
        //不超过5挡时，显示中间奖励
        this._needShowReward = this._model.MidRewards.Count <= 5;
        InitMidRewards();
        UpdateUi();
    }
	
    /// <summary>
    /// 初始化中间各个奖励挡位
    /// </summary>
    private void InitMidRewards() {
        // The template objects from the scene are always the first entries; with 0 mid rewards the
        // loop below takes them out of the lists and hides them, and they come back here.
        if (_splitterObjs.Count == 0) {
            _splitterObjs.Add(this.splitterObj);
            this.splitterObj.SetActiveRecursively(true);
        }
        if (_midRewardObjs.Count == 0) {
            _midRewardObjs.Add(this.midRewardObj);
        }
        // The splitter count is matched to the mid-reward count by adding or removing objects at
        // the end of the list.
        int delta = _model.MidRewards.Count - _splitterObjs.Count;
        if (delta > 0)
        {
            for (int i = 0; i < delta; i++)
            {
                GameObject obj = GameObject.Instantiate(splitterObj) as GameObject;
                obj.transform.parent = splitterObj.transform.parent;
                obj.transform.localScale = Vector3.one;
                _splitterObjs.Add(obj);
                // Made whether shown or not (UpdateUi hides them), so the two lists stay the same length.
                GameObject rewardObj = GameObject.Instantiate(midRewardObj) as GameObject;
                rewardObj.transform.parent = splitterObj.transform.parent;
                rewardObj.transform.localScale = Vector3.one;
                _midRewardObjs.Add(rewardObj);
            }
        }
        else {
            for (int i = 0, deleteCnt = -delta; i < deleteCnt; i++) {
                GameObject obj = _splitterObjs[_splitterObjs.Count - 1];
                _splitterObjs.RemoveAt(_splitterObjs.Count - 1);
                // The templates are only hidden, so that a later Init can clone them again.
                if (obj == splitterObj) obj.SetActiveRecursively(false); else GameObject.Destroy(obj);
                // Reward objects are removed together with splitters, so the two lists stay the
                // same length.
                GameObject rewardObj = _midRewardObjs[_midRewardObjs.Count - 1];
                _midRewardObjs.RemoveAt(_midRewardObjs.Count - 1);
                if (rewardObj == midRewardObj) rewardObj.SetActiveRecursively(false); else GameObject.Destroy(rewardObj);
            }
        }

        //整理挡位
        float sdis = (float)this.progressSprite.width / (this._splitterObjs.Count + 1);
        float start = -this.progressSprite.width / 2.0f;
        for (int i = 0; i < this._splitterObjs.Count; i++) {
            float x = start + (i + 1) * sdis;
            //分隔符对象
            _splitterObjs[i].transform.localPosition = new Vector3(x, 0, 0);
            //显示的时候再移动到特定的位置
            if (_needShowReward) {
                // Reward icons sit 30 units above their splitter.
                _midRewardObjs[i].transform.localPosition = new Vector3(x, 30, 0);
            }
        }
    }

    public void UpdateUi() {
        //中间奖励
        if (_needShowReward)
        {
            // Needs at least as many MidRewards as reward objects, which InitMidRewards keeps
            // equal.
            for (int i = 0; i < this._midRewardObjs.Count; i++)
            {
                RewardItem item = this._model.MidRewards[i];
                GameObject obj = this._midRewardObjs[i];
                obj.SetActiveRecursively(true);
                UISprite spr = obj.GetComponent<UISprite>();
                SpriteName.UpdateUISpriteName_S(item.Type, item.Id, spr);
                UiUtil.SetSpriteText(spr, "x" + item.Num);
            }
        }
        else
            for (int i = 0; i < this._midRewardObjs.Count; i++)
                this._midRewardObjs[i].SetActiveRecursively(false);
        
        //最终奖励
        SpriteName.UpdateUISpriteName_S(_model.FinalReward.Type, _model.FinalReward.Id, this.finalRewardSprite);
        UiUtil.SetSpriteText(finalRewardSprite, "x" + _model.FinalReward.Num);
        
        // The fill runs from BaseProgress to MaxProgress; base 10, max 20 and progress 15 give
        // 0.5. MaxProgress equal to BaseProgress divides by zero.
        progressSprite.fillAmount = (float)(this._model.Progress - this._model.BaseProgress) / (float)(this._model.MaxProgress - this._model.BaseProgress);
        nameLabel.text = this._model.Name;
    }
}

/// <summary>
/// tierItem数据格式
/// </summary>
public class TierModel
{
    public int Id { get; private set; }
    public string Name { get; private set; }
    public int BaseProgress { get; set; }
    public int Progress { get; set; }
    public int MaxProgress { get; private set; }
    public List<RewardItem> MidRewards { get; private set; }
    public RewardItem FinalReward { get; private set; }

    public TierModel(EventDailyWinRewardData data)
    {
        // Non-stage or null data leaves MidRewards and FinalReward null, so UI code using this
        // model will fail.
        if (data == null || !data.IsStage)
        {
            return;
        }
        this.Id = data.m_Id;
        this.Name = data.m_Name;
        this.MaxProgress = data.MaxProgress;
        this.MidRewards = new List<RewardItem>(data.PreWinRewardDatas.Count);
        for (int i = 0; i < data.PreWinRewardDatas.Count; i++)
        {
            this.MidRewards.Add(data.PreWinRewardDatas[i].RewardItem);
        }
        this.FinalReward = data.RewardItem;
    }

    public TierModel()
    { 
    
    }

    //clone
    public static TierModel Clone(TierModel model) {
        // The copy shares the same MidRewards list and reward objects as the source.
        return new TierModel() { 
            Id = model.Id,
            Name = model.Name,
            BaseProgress = model.BaseProgress,
            Progress = model.Progress,
            MaxProgress = model.MaxProgress,
            MidRewards = model.MidRewards,
            FinalReward = model.FinalReward
        };
    }
}
