/*
 * Shows a reward dialog that lays out reward slots from a list handed in through SetDatas. It
 * animates in and out with reusable DOTween sequences. On OK it reports each shown reward, with
 * its slot's world position, to onRewardDlgClose listeners. SetDatas must run before ShowIn,
 * because ShowIn calls UpdateUI, which reads ccitems. UpdateUI also notes whether a coin reward is
 * present, so OnOK plays the coin effect at most once per refresh.
 */
using DG.Tweening;
using System;
using System.Collections.Generic;
using UnityEngine;
using com.zenradex.proto;

public class PackRewardDlgCtr : DoTweenAnimationPanel
{

    public GameObject content;

    /// <summary>
    /// Set while the hide sequence runs so OnOK ignores repeat presses; cleared again in ShowIn and
    /// HideOver.
    /// </summary>
    private bool isHiding = false;

    public PackRewardItem[] items;

    public IList<CCItem> ccitems = null;

    /// <summary>
    /// Horizontal spacing, in local units, between neighbouring reward slots in Layout.
    /// </summary>
    private int itemWidth = 150;

	/// <summary>
	/// Raised once per active slot on OK with the reward's type, id, count and the slot's world
	/// position.
	/// </summary>
	public event Action<int, int, int, Vector3> onRewardDlgClose;

	public override bool IOnBackHide()
	{
		HideOut(0.5f);
		return true;
	}

    public void ShowIn(float duration)
    {

        content.transform.localScale = Vector3.one * 0.5f;
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            // Built once and kept alive by SetAutoKill(false) so later calls only restart it: fade
            // in while scaling from 0.5 to 1.2 over 0.3 s, then settle to 1 over 0.1 s.
            m_ShowInSequence.Append(FadeIn(0.3f)).Join(content.transform.DOScale(1.2f, 0.3f)).Append(content.transform.DOScale(1f, 0.1f)).SetAutoKill(false).OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }

        Util3D.SetItemVisible(this, true);

        UpdateUI();

        m_IsVisible = true;
        isHiding = false;

        SoundManager.Instance().PlaySound2D(8, 1);
    }

    public void HideOut(float duration)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            // Pop to 1.1 over 0.2 s, then shrink to 0.4 over 0.5 s; the fade is joined to the
            // shrink step, so it starts after the pop.
            m_HideOutSequence.Append(content.transform.DOScale(1.1f, 0.2f)).Append(content.transform.DOScale(0.4f, 0.5f))
                .Join(FadeOut(duration)).SetAutoKill(false).OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart(true);
        }
        isHiding = true;
    }

    public override void HideOver()
    {
        Util3D.SetItemVisible(this, false);
        if (callBack_HideOver != null)
        {
            callBack_HideOver();
            callBack_HideOver = null;
        }
        m_IsVisible = false;
        isHiding = false;
    }

    public void OnOK()
    {
        if (isHiding)
        {
            return;
        }

        if (null != onRewardDlgClose)
        {
			// ccitems is walked with its own counter, so the n-th active slot maps to the n-th
			// reward; UpdateUI activates the first num slots in order, which keeps the two
			// aligned.
			int index = 0;
            for (int i = 0; i < items.Length; i++)
            {
                if (items[i].gameObject.active)
                {
					CCItem item = ccitems[index++];
					onRewardDlgClose(item.Type, item.Id, item.Num, items[i].transform.position);
                }
            }
        }
        // HideOut sets isHiding, so further OK presses return early until the dialog is shown
        // again.
        HideOut(0.5f);
        ShowCoinEffect();
        AudioManager.PlaySound_Btn();
    }

    private void Layout(int num)
    {
        // Centres num slots on x = 0: num 3 gives left = -150 and slots at -150, 0, 150; num 4
        // gives -450 / 2 = -225 and slots at -225, -75, 75, 225.
        int left = -itemWidth * (num-1) / 2;
        for (int i = 0; i < num; i++)
        {
            Vector3 pos = items[i].transform.localPosition;
            pos.x = left + i * itemWidth;
            items[i].transform.localPosition = pos;
        }
    }

    public void SetDatas(IList<CCItem> ccitems)
    {
        this.ccitems = ccitems;
    }

	private bool isShowCoinEffect = false;

    public UILabel dsp_UILabel;

    public void UpdateUI()
    {
        isShowCoinEffect = false;
        // Rewards beyond the number of slots are dropped, and the layout only covers the slots in
        // use.
        int num = Mathf.Clamp(ccitems.Count, 0, items.Length);
		Layout(num);
		for (int i = 0; i < items.Length; i++)
		{
			if (i < num)
			{
                Util3D.SetItemVisible(items[i], true);
                CCItem item = ccitems[i];
                items[i].UpdateUI(item.Type, item.Id, item.Num, item.PreNum,item.VipBet);
                if (item.Type == (int) ItemType.IT_COIN)
                {
                    isShowCoinEffect = true;
                }
            }
			else
			{
                Util3D.SetItemVisible(items[i], false);
			}
		}

	    dsp_UILabel.text = "You received the rewards";
    }

    public void ShowCoinEffect()
    {
        if (!isShowCoinEffect)
        {
            return;
        }
        UIMgr2D.Instance().effectPanelCtr.ShowCoinEffect();
        // Cleared after firing, so a second call does nothing until UpdateUI finds a coin reward
        // again.
        isShowCoinEffect = false;
    }
}
