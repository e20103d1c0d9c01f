/*
 * A festival stage task item whose reward unlocks once every prerequisite exchange is done.
 * SetProgressData stores the server record and derives the reward status: Got if it was already
 * exchanged, otherwise CanGet only when the completed prerequisites equal their total. UpdateUi
 * draws the reward sprites for that status, then a progress label and bar from the same count.
 */
using UnityEngine;
using PeldeRia.ConfigData;
using com.zenradex.proto;

public class FestivalStageTaskItem : FestivalTaskItem
{
    #region UI附值

    [SerializeField]
    protected UISprite progressBar;

    [SerializeField]
    protected UILabel progressLabel;

    #endregion
    /// <summary>
    /// The pixel width the background is forced to after MakePixelPerfect resizes it.
    /// </summary>
    private readonly int BgWidth = 193;

    public override void SetProgressData(CCActivityExchangeDataItem progressData)
    {
        // A null record leaves the previous data and status unchanged.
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
            int progress = CalcProgress();
            // For example, 3 of 3 prerequisites done gives CanGet, and 2 of 3 gives CannotGet.
            // With no prerequisites, 0 equals 0, which also gives CanGet.
            if (progress == _data.PreExchangeDatas.Count)
            {
                _getRewardStatus = GetRewardStatus.CanGet;
            }
            else
            {
                _getRewardStatus = GetRewardStatus.CannotGet;
            }
        }
    }

    protected override void UpdateBasicUi()
    {
        base.UpdateBasicUi();
        // Stage items hide the reward count label.
        rewardNumLabel.enabled = false;
    }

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
        // The glow shows only while the reward is claimable.
        rewardBgLightSprite.gameObject.active = _getRewardStatus == GetRewardStatus.CanGet;

        rewardBgSprite.MakePixelPerfect();
        rewardBgSprite.width = BgWidth;
        // A claimable background is raised by 5.34 units; every other status sits at the origin.
        if (_getRewardStatus == GetRewardStatus.CanGet)
        {
            rewardBgSprite.transform.localPosition = new Vector3(0, 5.34f,0);
        }
        else
        {
            rewardBgSprite.transform.localPosition = new Vector3(0, 0, 0);
        }

        UpdateProgress();
    }

    int CalcProgress()
    {
        int progress = 0;
        // Each exchange record with a matching id and ExhangeTimes above zero adds one, so two
        // such records for one prerequisite count twice.
        for (int i = 0; i < _data.PreExchangeDatas.Count; ++i)
        {
            int id1 = _data.PreExchangeDatas[i].m_Id;
            for (int j = 0; j < _festivalCtr.Model.ExchangeDataItems.Count; ++j)
            {
                CCActivityExchangeDataItem item = _festivalCtr.Model.ExchangeDataItems[j];
                if (id1 == item.Id && item.ExhangeTimes > 0)
                {
                    progress++;
                }
            }
        }
        return progress;
    }

    void UpdateProgress()
    {
        int progress = CalcProgress();
        progressLabel.text = string.Format("({0}/{1})", progress, _data.PreExchangeDatas.Count);
        float ratio = (float) progress / _data.PreExchangeDatas.Count;
        // The bar is hidden when nothing is done.
        if (Mathf.Abs(ratio) < float.Epsilon)
        {
            progressBar.enabled = false;
        }
        else
        {
            progressBar.enabled = true;
        }
        // The right anchor offset shrinks as progress grows. For example, 1 of 4 gives a ratio of
        // 0.25 and an offset of -75, while full progress gives 0.
        progressBar.rightAnchor.absolute = -((int)(100 * (1-ratio)));
    }
}
