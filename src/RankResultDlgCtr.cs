/*
 * Shows the player's result in last week's ranking of one type: their winnings, their 1-based rank
 * and, for the top three, the prize from WeekRankRewardData for their league. The button reads
 * "GET PRIZE" only when a prize is due and its bit is not yet set in prized_state. OnDone routes
 * closing through the scene controller and stores OnDoneOver as the hide callback. The next
 * HideOver then requests the reward and records the type and rank in poolData.
 */
using DG.Tweening;
using UnityEngine;

public class RankResultDlgCtr : DoTweenAnimationPanel
{
    /// <summary>
    /// Ranking type: it is used as a bit mask against prized_state and sent with the reward
    /// request.
    /// </summary>
    int m_TypeId;
    public GameObject content;

    public GameObject prizeObj;
    public UISprite prizeIcon_UISprite;
    public UILabel prizeNum_UILabel;

    public UILabel win_UILabel;

    public UILabel rank_UILabel;

    public UILabel btn_UILabel;

    public UILabel no_Prize_Dsp_UILabel;

    /// <summary>
    /// Set by UpdateUI and read later in OnDoneOver, so the claim uses the values from the last
    /// refresh.
    /// </summary>
    private  bool canGetPrize;
    /// <summary>
    /// Zero-based rank from the week statistics, where 0 is first place.
    /// </summary>
    private int rank;

  

	public override  bool IOnBackHide()
	{
		HideOut(0.5f);
		return true;
	}

    void Awake()
    {
    }

	public void ShowIn(float duration, int typeId)
    {
        content.transform.localScale = Vector3.one * 0.5f;
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(FadeIn(duration)).Join(content.transform.DOScale(1.1f, 0.2f)).Append(content.transform.DOScale(1f, 0.2f))
                .SetAutoKill(false).OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }

        Util3D.SetItemVisible(this, true);
		m_TypeId = typeId;
        UpdateUI();

        m_IsVisible = true;
    }

    public void HideOut(float duration)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence.Append(content.transform.DOScale(1.1f, 0.2f)).Append(content.transform.DOScale(0.4f, 0.5f))
                .Join(FadeOut(duration)).SetAutoKill(false).OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart(true);
        }

    }

	public override void HideOver()
	{
		Util3D.SetItemVisible(this, false);
        m_IsVisible = false;

        if (callBack_HideOver != null)
        {
            callBack_HideOver();
            callBack_HideOver = null;
        }
    }

    public void OnClose()
    {
        OnBack();
        AudioManager.PlaySound_Btn();
    }

    public void OnDone()
    {
        OnBack();
        // HideOver calls and then clears this callback, so OnDoneOver runs once, on the next
        // HideOver.
        callBack_HideOver = OnDoneOver;
        AudioManager.PlaySound_Btn();
    }
    public void OnBack()
    {
        GameMgr.Instance().M_CurSceneCtr.OnBack();
    }


    private void OnDoneOver()
    {
		if (canGetPrize)
		{
			DealMgr.Instance().GetWeekRankReward(m_TypeId);
			GameData.Instance().poolData.rankRewardRequestType = m_TypeId;
			GameData.Instance().poolData.rankRewardRequestRank = rank;
		}
    }

    public void UpdateUI()
	{
		var weekScoreStatis = GameData.Instance().netData.rankData.GetWeekSocreStatis(m_TypeId, true);

        var playerLeagueLv = GameData.Instance().playerData.league_lv;
        var prizedState = GameData.Instance().playerData.other_data.prized_state;

        rank = weekScoreStatis.selfRank;

        // Ranks 0, 1 and 2 win a prize and show as #1 to #3.
        var hasPrize = rank < 3;

        if (!hasPrize)
        {
            btn_UILabel.text = "OK";
            canGetPrize = false;
        }
        else
        {
            // Any shared bit counts as claimed: with typeId 2 and prized_state 6, 2 & 6 = 2 > 0,
            // so the prize shows as already taken.
            var isPrized = (m_TypeId & prizedState) > 0;

            if (!isPrized)
            {
                this.btn_UILabel.text = "GET PRIZE";
                canGetPrize = true;
            }
            else
            {
                this.btn_UILabel.text = "OK";
                canGetPrize = false;
            }
            var firstIndex = WeekRankRewardData.GetId(playerLeagueLv, m_TypeId);

            // The rank is added to the index from GetId to pick the reward row: rank 0 uses that
            // index itself, and rank 2 uses the row two after it.
            var dataRank = WeekRankRewardData.GetDataById(firstIndex + rank);

            var rewardTye = dataRank.m_RewardType;

            var reward = dataRank.m_Reward;

            SpriteName.UpdateUISpriteName_B((int)rewardTye, 0, prizeIcon_UISprite);

            prizeNum_UILabel.text = "X " + reward;
        }

        // Exactly one of the no-prize text and the prize block is visible.
        Util3D.SetItemVisible(no_Prize_Dsp_UILabel, !hasPrize);
        Util3D.SetItemVisible(prizeObj, hasPrize);

		win_UILabel.text = weekScoreStatis.selfItem.weeklyWinnings + string.Empty;
		// selfRank is zero-based, so rank 0 shows as "# 1".
		rank_UILabel.text = "# " + (weekScoreStatis.selfRank + 1);

        no_Prize_Dsp_UILabel.text = "You didn't receive any prize from last week";
	}
}
