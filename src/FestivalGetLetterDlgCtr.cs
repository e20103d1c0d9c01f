/*
 * Dialog for buying festival letters with festival coins. ShowIn registers the panel and plays its
 * show animation, then Init does four things. It resets the letter items from Var.CUR_LETTES,
 * presets counts from the passed items of type 2003, computes the coin cost, and subscribes once
 * to coin changes. Changing a letter count recomputes the cost. OnBuyLetter checks the balance,
 * builds deal items using the same price filter as CalcCost, sends the request and shows a waiting
 * indicator. ResponseBuyLetter hides the indicator, runs the one-shot onBuySuccess, logs each
 * letter gained, shows the rewards in groups of five and resets the letters.
 */
using System.Collections;
using System.Collections.Generic;
using com.zenradex.proto;
using DG.Tweening;
using PeldeRia.VALVIVIO.Framework;
using UnityEngine;

public class FestivalGetLetterDlgCtr : DoTweenAnimationPanel
{
    private FestivalModule _module;
    public GameObject content;
    public LetterChangeableItem[] letters;
    public UILabel costLabel;
    public UILabel coinNumLabel;
    private int _price;
    private bool registered;
    private int _currCost;
    /// <summary>
    /// This callback is cleared after it runs, so each assignment fires at most once.
    /// </summary>
    public System.Action onBuySuccess;

    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }

    public void ShowIn(float duration, params CCItem[] datas)
    {
        GameMgr.Instance().M_MenuSceneCtr.AddPanel(this);

        // The sequence is built once and kept alive with SetAutoKill(false), so later shows
        // restart it. Because of this, only the duration from the first call is used.
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            // The fade and the scale-up to 1.1 run together, then the content settles back to 1.0
            // over 0.2 s.
            m_ShowInSequence.Append(FadeIn(duration)).Join(content.transform.DOScale(1.1f, 0.2f)).Append(content.transform.DOScale(1.0f, 0.2f))
                            .SetAutoKill(false).OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }

        Util3D.SetItemVisible(this, true);
        m_IsVisible = true;
        Init(datas);

    }

    public void HideOut(float duration)
    {
      	// Grows the content to 1.1, then shrinks it to 0.4 while fading. The sequence is cached
      	// like the show sequence, so only the first duration is used.
      	if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence.Append(content.transform.DOScale(1.1f, 0.2f))
                    .Append(content.transform.DOScale(0.4f, 0.5f))
                    .Join(FadeOut(duration)).SetAutoKill(false)
                .OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart(true);
        }
    }

    public override void HideOver()
    {
        // Clearing the flag makes later coin updates and buy responses get ignored.
        m_IsVisible = false;
        Util3D.SetItemVisible(this, false);
    }

    public void OnClose()
    {
        GameMgr.Instance().M_CurSceneCtr.OnBack();
        // The flag is cleared straight away rather than when the hide animation ends, so a buy
        // response that arrives after closing is dropped.
        m_IsVisible = false;
        AudioManager.PlaySound_Btn();
    }

    private void Init(params CCItem[] datas)
    {
        InitLetters();
        if (_module == null) _module = ServiceModule<ModuleManager>.Instance.GetModule(ModuleDef.FestivalModule) as FestivalModule;
        // Each letter item is checked against every passed item. Items of type 2003 with a
        // matching Id call UpdateData with that item and 1. With no items passed, datas is empty
        // and every count stays at 0.
        for (int i = 0; i < letters.Length; i++)
        {
            LetterChangeableItem old = letters[i];
            for (int j = 0; j < datas.Length; j++)
            {
                CCItem item = datas[j];
                SGF.DebugerExtension.LogError(this, "Item Id: {0}, data Id: {1}, i: {2}, i1: {3}", old.Id, item.Id, i, j);
                if (item.Type == 2003 && item.Id == old.Id)
                {
                    old.UpdateData(item, 1);
                }
            }
        }
        _currCost = 0;
        CalcCost();
        UpdateCoinNum();
        RegisterEvents();
    }

    private void InitLetters()
    {
        for (int i = 0; i < letters.Length; i++)
        {
            // Letter i takes entry i of Var.CUR_LETTES, so that array needs at least as many
            // entries as there are letter items.
            letters[i].Letter = Var.CUR_LETTES[i];
            letters[i].Num = 0;
            letters[i].OnChangeNum = OnChangeLetterNum;
            letters[i].UpdateUi();
        }

        LayoutLetters();
    }

    private void LayoutLetters()
    {
        // Letters go on a 2-row grid in a 590x180 area. With 10 letters there are 5 columns and
        // each cell is 118x90. Letter 0 lands at (-236, 45) and letter 7 at (0, -45). An odd count
        // puts the last letter in a third row below the area. Fewer than two letters makes the
        // column count 0, and the division throws.
        int containerW = 590;
        int containerH = 180;
        int row = 2;
        int column = letters.Length / row;
        int sensorWidth = containerW / column;
        int sensorHeight = containerH/row;
        float x = 0, y = 0, z = 0;
        for (int i = 0; i < letters.Length; i++)
        {
            int row1 = i / column;
            int column1 = i % column;

            x = -containerW / 2 + (int)((column1 + 0.5) * sensorWidth);
            y = containerH / 2 - (int)((row1 + 0.5) * sensorHeight);
            LetterChangeableItem item = letters[i];
            item.transform.localPosition = new Vector3(x, y, z);
        }
    }

    private void RegisterEvents()
    {
        // The flag keeps repeated shows from adding the coin handler more than once.
        if (registered) return;
        registered = true;
        (ServiceModule<ModuleManager>.Instance.GetModule(ModuleDef.FestivalModule) as FestivalModule).Model.onCoinNumChanged += UpdateCoinNum;
    }


    private void CalcCost()
    {
        SGF.DebugerExtension.LogError(this, "...CalcCost=");
        _currCost = 0;
        for (int i = 0; i < letters.Length; i++)
        {
            LetterChangeableItem item = letters[i];
            if (item.Num > 0)
            {
                // Only prices for the current festival whose cost item is type 2000 are counted.
                // For example, counts of 2 and 1 at a cost of 10 each give 30.
                ActivityGoodsPriceData priceData = ActivityGoodsPriceData.GetDataByRewardItem(2003, item.Id, 5);
                if (priceData.m_ActivityId == _module.FestivalId && priceData.CostItem.Type == 2000)
                {
                    _currCost += priceData.CostItem.Num*item.Num;
                }
            }
        }
        costLabel.text = _currCost.ToString();
        SGF.DebugerExtension.LogError(this, "costLabel:" + _currCost);
    }

    /// <summary>
    /// This overload reads the model directly whatever the visibility. The int overload is the
    /// event handler and does nothing while the dialog is hidden.
    /// </summary>
    private void UpdateCoinNum()
    {
        coinNumLabel.text = (ServiceModule<ModuleManager>.Instance.GetModule(ModuleDef.FestivalModule) as FestivalModule).Model.CoinNum.ToString();
    }

    private void UpdateCoinNum(int num)
    {
        if (!m_IsVisible) return;
        coinNumLabel.text = num.ToString();
    }

    private void OnChangeLetterNum()
    {
        CalcCost();
    }

    public void OnMoreCoin()
    {
        AudioManager.PlaySound_Btn();
        UIMgr2D.Instance().dlgPanelCtr.ShowCoinDlg();
    }

    public void OnBuyLetter()
    {
        // With nothing selected the cost is 0, so the method returns before the sound plays.
        if (_currCost <= 0) return;
        AudioManager.PlaySound_Btn();
        // If the cost is more than the balance, such as 30 against 20, the coin purchase dialog
        // opens instead of a request being sent.
        if (_currCost > (ServiceModule<ModuleManager>.Instance.GetModule(ModuleDef.FestivalModule) as FestivalModule).Model.CoinNum)
        {
            UIMgr2D.Instance().dlgPanelCtr.ShowCoinDlg();
            return;
        }
        // The same filter as CalcCost is used, so the request matches the cost shown. Each deal
        // item pairs a price id with a count.
        List<ActivityGoodsDealItem> goodsDealItems = new List<ActivityGoodsDealItem>();
        for (int i = 0; i < letters.Length; i++)
        {
            LetterChangeableItem item = letters[i];
            if (item.Num > 0)
            {
                ActivityGoodsPriceData priceData = ActivityGoodsPriceData.GetDataByRewardItem(2003, item.Id, 5);
                if (priceData.m_ActivityId == _module.FestivalId && priceData.CostItem.Type == 2000)
                {
                    goodsDealItems.Add(new ActivityGoodsDealItem(priceData.m_Id, item.Num));
                }
            }
        }
        NetMgr.Instance().ActivityGoodsDealRequest(this._module.FestivalId, goodsDealItems.ToArray());
        UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Show(null);
    }

    public void ResponseBuyLetter(IList<CCItemEx> rewards)
    {
        // The indicator is hidden before the visibility check, so it is closed even when the
        // dialog has already closed.
        UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Hide();
        if (!m_IsVisible) return;

        if (onBuySuccess != null)
        {
            onBuySuccess.Invoke();
            onBuySuccess = null;
        }

        if (_module == null) _module = ServiceModule<ModuleManager>.Instance.GetModule(ModuleDef.FestivalModule) as FestivalModule;
        for (int i = 0; i < rewards.Count; i++)
        {
            // The letter is looked up by reward id and logged once per unit, so a reward with Num
            // 3 logs three times.
            string letter = _module.Model.LetterIdDict[rewards[i].Id];
            for (int j = 0; j < rewards[i].Num; j++)
            {
                Flurry.LogGetLetterByBuy(letter);
            }
        }

        List<RewardItem1> rewardDatas = RewardItem1.ConvertFrom(rewards);
        // Up to five rewards show in a single dialog. Larger sets are split into groups of five:
        // 12 rewards give 2 full groups plus a remainder of 2, so 3 groups of 5, 5 and 2.
        if (rewardDatas.Count <= 5)
        {
            UIMgr2D.Instance().dlgPanelCtr.UniverseDlgCtr.ShowIn("CONGRATULATIONS", null, null, false, 0.5f);
            UIMgr2D.Instance().dlgPanelCtr.UniverseDlgCtr.ShowRewards(rewardDatas, "CONGRATULATIONS", "You received the rewards", false);
        }
        else
        {
            int maxShowNum = 5;
            int groupCount = rewardDatas.Count / maxShowNum;
            if (rewardDatas.Count % maxShowNum > 0)
                groupCount++;
            List<List<RewardItem1>> rewardGroups = new List<List<RewardItem1>>(groupCount);
            for (int i = 0; i < groupCount; i++)
            {
                rewardGroups.Add(new List<RewardItem1>());
            }
            // The index starts at -1 and steps up at i = 0, 5, 10 and so on, starting a new group
            // each time.
            int groupIndex = -1;
            for (int i = 0; i < rewardDatas.Count; i++)
            {
                if (i % maxShowNum == 0)
                    groupIndex++;
                rewardGroups[groupIndex].Add(rewardDatas[i]);
            }
            UIMgr2D.Instance().dlgPanelCtr.UniverseDlgCtr.ShowRewardsSequence(rewardGroups, "CONGRATULATIONS", "You received the rewards");
        }
        // After a purchase every count and the cost go back to zero, and the balance is read
        // again.
        InitLetters();
        _currCost = 0;
        costLabel.text = 0.ToString();
        UpdateCoinNum();
    }

    /// <summary>
    /// Shows the rewards in batches. A batch is shown when the list reaches maxShowNum or at the
    /// last reward, with one frame of waiting between batches. Seven rewards with a maximum of 5
    /// are shown at i = 4 and i = 6. The same list is cleared and refilled for each batch.
    /// </summary>
    private IEnumerator SequenceShowRewards(List<RewardItem1> rewards, int maxShowNum)
    {
        List<RewardItem1> rList = new List<RewardItem1>();
        for (int i = 0; i < rewards.Count; i++)
        {
            if (i % maxShowNum == 0)
                rList.Clear();

            rList.Add(rewards[i]);
            if ((rList.Count == maxShowNum) || (i == rewards.Count - 1))
            {
                UIMgr2D.Instance().dlgPanelCtr.UniverseDlgCtr.ShowIn("CONGRATULATIONS", null, null, false, 0.5f);
                UIMgr2D.Instance().dlgPanelCtr.UniverseDlgCtr.ShowRewards(rList, "CONGRATULATIONS", "You received the rewards", false);
                yield return null;
            }
        }
    }
}
