/*
 * Shows a stage reward whose claim depends on finished prerequisite exchanges, not on coins.
 * SetProgressData marks it Got once it has been exchanged. Otherwise it is CanGet when the number
 * of prerequisites already exchanged in the module's model equals the number of prerequisites in
 * the current festival. UpdateUi redraws the reward frame at a fixed width and a progress bar for
 * that ratio.
 */
using com.zenradex.proto;
using PeldeRia.GameItem;
using UnityEngine;

public class MidsummerStageTaskItem : MidsummerTaskItem
{
    /// <summary>
    /// Width forced on the reward frame after MakePixelPerfect resizes it.
    /// </summary>
    private readonly int BgWidth = 193;
    [SerializeField]
    protected UISprite progressBar;

    [SerializeField]
    protected UILabel progressLabel;

    public override void SetProgressData(CCActivityExchangeDataItem progressData)
    {
        if (progressData == null)
        {
            return;
        }
        _progressData = progressData;
        _getRewardStatus = GetRewardStatus.None;
        if (_progressData.ExhangeTimes > 0)
        {
            _getRewardStatus = GetRewardStatus.Got;
        }
        else
        {
            // doneNum counts prerequisites of any activity, while toatlNum counts only those in
            // the current festival. Claiming needs the two counts to match exactly.
            int doneNum = CalcProgress();
            int toatlNum = 0;
            for (int i = 0; i < _data.PreExchangeDatas.Count; i++)
            {
                if (_data.PreExchangeDatas[i].m_ActivityId == _ctrl.FestivalId)
                {
                    toatlNum ++;
                }
            }
            if (doneNum == toatlNum)
            {
                _getRewardStatus = GetRewardStatus.CanGet;
            }
            else
            {
                _getRewardStatus = GetRewardStatus.CannotGet;
            }
        }
    }

    /// <summary>
    /// Unlike the base, this does not return when progress data is null and does not dim the price.
    /// </summary>
    public override void UpdateUi()
    {
        UpdateBasicUi();
        switch (_getRewardStatus)
        {
            case GetRewardStatus.Got:
                rewardGotSprite.enabled = true;
                rewardBgSprite.spriteName = RewardCannotClaimBgName;
                rewardClaimSprite.enabled = false;
                break;
            case GetRewardStatus.CanGet:
                rewardGotSprite.enabled = false;
                rewardBgSprite.spriteName = RewardCanClaimBgName;
                rewardClaimSprite.enabled = true;
                break;
            case GetRewardStatus.CannotGet:
                rewardGotSprite.enabled = false;
                rewardBgSprite.spriteName = RewardCannotClaimBgName;
                rewardClaimSprite.enabled = false;
                break;
            case GetRewardStatus.None:
                rewardGotSprite.enabled = false;
                rewardBgSprite.spriteName = RewardCannotClaimBgName;
                rewardClaimSprite.enabled = false;
                break;

        }
        rewardBgLightSprite.gameObject.active = _getRewardStatus == GetRewardStatus.CanGet;

        rewardBgSprite.MakePixelPerfect();
        // Resets the width after MakePixelPerfect so every state keeps the same frame width.
        rewardBgSprite.width = BgWidth;
        if (_getRewardStatus == GetRewardStatus.CanGet)
        {
            rewardBgSprite.transform.localPosition = new Vector3(0, 5.34f, 0);
        }
        else
        {
            rewardBgSprite.transform.localPosition = new Vector3(0, 0, 0);
        }
        
        UpdateProgress();
    }

    /// <summary>
    /// Counts, for each prerequisite, the model items with the same id that have been exchanged at
    /// least once. A duplicate id in the model list counts twice.
    /// </summary>
    private int CalcProgress()
    {
        int doneNum = 0;
        for (int i = 0; i < _data.PreExchangeDatas.Count; i++)
        {
            int id = _data.PreExchangeDatas[i].m_Id;
            for (int j = 0; j < _ctrl.Model.ExchangeDataItems.Count; j++)
            {
                CCActivityExchangeDataItem now = _ctrl.Model.ExchangeDataItems[j];
                if (id == now.Id && now.ExhangeTimes > 0)
                {
                    doneNum++;
                }
            }
        }

        return doneNum;
    }

    private void UpdateProgress()
    {
        int doneNum = CalcProgress();
        int toatlNum = 0;
        for (int i = 0; i < _data.PreExchangeDatas.Count; i++)
        {
            if (_data.PreExchangeDatas[i].m_ActivityId == _ctrl.FestivalId)
            {
                toatlNum ++;
            }
        }
        // Example: 2 of 4 prerequisites done shows "(2/4)", progress 0.5, and a right anchor of
        // -(int)(100*0.5) = -50.
        progressLabel.text = string.Format("({0}/{1})", doneNum, toatlNum);

        // No prerequisites of this festival makes toatlNum zero: no progress.
        float progress = toatlNum == 0 ? 0 : doneNum * 1.0f / toatlNum;
        if (Mathf.Abs(progress) < float.Epsilon)
        {
            progressBar.enabled = false;
        }
        else
        {
            progressBar.enabled = true;
        }
        progressBar.rightAnchor.absolute = -(int)(100 * (1 - progress));
    }
}
