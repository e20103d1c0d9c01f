/*
 * Shows a queue of rewards one at a time in a pop-up that scales and fades in and out.
 * StartShowRewardData takes the list, and ShowNext removes its first entry, fills the icon and
 * count from it, passes it back to the shared pool and plays the show animation. Closing fires
 * onRewardDlgClose for the shown reward and starts the hide animation. HideOver then calls
 * ShowNext again, so each close advances the queue until it is empty, at which point HideAll hides
 * the panel and runs callBack_HideOver once.
 */
using UnityEngine;
using DG.Tweening;
using System.Collections.Generic;
using System;

public class RewardDlgCtr : DoTweenAnimationPanel
{
    public UIAtlas menuAtlas;
    public UIAtlas itemsAltas;

    public UISprite itemIcon_UISprite;
    public VipRewardNumCtr vipRewardNumCtr;
    public UILabel title_UILabel;
    public UILabel dsp_UILabel;

    bool isShowing = false;
    /// <summary>
    /// Set by OnClose and cleared in HideOver, so repeated presses during the hide animation fire
    /// the close event only once.
    /// </summary>
    bool isClosing = false;
    public bool IsShowing { get { return isShowing; } }
    public GameObject content;

    /// <summary>
    /// Reward currently on screen; -1000 marks that nothing has been shown yet in this batch.
    /// </summary>
    int showingId;
    int showingType;
    int showingNum;

    List<RewardDlgData> rewardDlgDatas = new List<RewardDlgData>();

    public event Action<int, int, int, Vector3> onRewardDlgClose;

    /// <summary>
    /// Type of the last displayed reward, read by ShowEffect; -1 means no effect is pending.
    /// </summary>
    int oldType = -1;

    public override bool IOnBackHide()
    {
        HideOut(.5f);
        return true;
    }
    public void ShowIn(float duration, bool playSound = true)
    {
        content.transform.localScale = Vector3.one * 0.5f;

        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(FadeIn(duration)).Join(content.transform.DOScale(1.2f, .3f)).Append(content.transform.DOScale(1f, .1f)).SetAutoKill(false).OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }

        Util3D.SetItemVisible(this, true);

        m_IsVisible = true;

        if (playSound)
        {
            SoundManager.Instance().PlaySound2D(8, 1f);
        }
    }

    public void HideOut(float duration)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence.Append(content.transform.DOScale(1.1f, 0.2f)).Append(content.transform.DOScale(0.4f, 0.5f)).Join(FadeOut(duration)).SetAutoKill(false).OnComplete(this.HideOver);
        }
        else
        {
            m_HideOutSequence.Restart(true);
        }
    }
    public override void HideOver()
    {
        isClosing = false;

        m_IsVisible = false;

        ShowNext(true);

        // While rewards remain, isShowing is still true, so the callback waits until the batch has
        // ended.
        if (!isShowing && callBack_HideOver != null)
        {
            callBack_HideOver();
            callBack_HideOver = null;
        }
    }
    public void OnClose()
    {
        if (isClosing)
        {
            return;
        }

        isClosing = true;

        if (onRewardDlgClose != null)
        {
            // Passes the type, id and count of the shown reward plus the icon's world position.
            onRewardDlgClose(showingType, showingId, showingNum, itemIcon_UISprite.transform.position);
        }

        HideOut(.5f);

        // 显示特效
        if (!ShowEffect())
        {
            AudioManager.PlaySound_Btn();
        }        
    }

    bool ShowEffect()
    {
        // A reward of type 0 plays the coin effect in place of the button sound, and resets
        // oldType so the effect does not repeat on the next close.
        if (oldType == 0)
        {
            UIMgr2D.Instance().effectPanelCtr.ShowCoinEffect();
            oldType = -1;

            return true;
        }


        return false;
    }

    public void StartShowRewardData(List<RewardDlgData> rgds)
    {
        StartShowRewardData(rgds, "You get a new gift!");
    }

    public void StartShowRewardData(List<RewardDlgData> rgds, string dsp, bool playSound=true)
    {
        showingId = -1000;
        showingType = -1000;
        showingNum = -1000;

        Util3D.SetItemVisible(this, true, true);

        // The caller's list is kept rather than copied, so ShowNext removes entries from that same
        // list.
        rewardDlgDatas = rgds;

        ShowNext(playSound);

        // Cleared after the first reward is shown, so any callback for this batch must be assigned
        // after this call.
        callBack_HideOver = null;

        isShowing = true;

        dsp_UILabel.text = dsp;
    }

    void ShowNext(bool playSound=true)
    {
        if (rewardDlgDatas != null && rewardDlgDatas.Count > 0)
        {
            RewardDlgData rd = rewardDlgDatas[0];
            rewardDlgDatas.Remove(rd);

            UpdateUI(rd);
            ShowIn(0.5f, playSound);

            // UpdateUI has already copied the values into the dialog's fields, so the entry can go
            // back to the pool here.
            RewardDlgData.Instance().pool.Free(rd);
            if (playSound)
            {
                SoundManager.Instance().PlaySound2D(8, 1f);
            }
        }
        else
        {
            HideAll();
        }
    }

    public bool IsOver()
    {
        // A null queue counts as finished, just as an empty one does.
        return (rewardDlgDatas==null ? true : rewardDlgDatas.Count == 0);
    }

    void HideAll()
    {
        Util3D.SetItemVisible(this, false);

        m_IsVisible = false;

        if (callBack_HideOver != null)
        {
            callBack_HideOver();
            callBack_HideOver = null;
        }
        isShowing = false;
    }
    public override void ForceHide()
    {
        // Emptying the pending rewards makes HideAll end the batch at once and run any pending
        // callback.
        rewardDlgDatas.Clear();
        HideAll();
    }
    /// <summary>
    /// 更新
    /// </summary>
    public void UpdateUI(RewardDlgData rdg)
    {
        UpdateUI_Content(rdg.id, rdg.type, rdg.num, rdg.preNum, rdg.vipBet);
    }
    /// <summary>
    /// 更新界面内容
    /// </summary>
    /// <param name="type"></param>
    /// <param name="num"></param>
    private void UpdateUI_Content(int id, int type, int num, int preNum, float vipBet)
    {
        showingId = id;
        showingType = type;
        showingNum = num;

        oldType = type;

        // Types 0, 1 and 3 use the B sprite lookup at the sprite's own size, and 10 uses the plain
        // lookup at its own size. Types 12 and 11 use fixed sizes, and 11 first maps the id to an
        // icon id through TableData. Types 13 to 15 and any others leave the icon as it was.
        switch (type) {
            case 0:
                SpriteName.UpdateUISpriteName_B(type, id, itemIcon_UISprite);
                SpriteName.UpdateSpriteOriginalSize(itemIcon_UISprite);
                break;

            case 1:
                SpriteName.UpdateUISpriteName_B(type, id, itemIcon_UISprite);
                SpriteName.UpdateSpriteOriginalSize(itemIcon_UISprite);
                break;

            case 3:
                SpriteName.UpdateUISpriteName_B(type, id, itemIcon_UISprite);
                SpriteName.UpdateSpriteOriginalSize(itemIcon_UISprite);
                break;
            case 10:
                SpriteName.UpdateUISpriteName(type, id, itemIcon_UISprite);
                SpriteName.UpdateSpriteOriginalSize(itemIcon_UISprite);
                break;
            case 12:
                SpriteName.UpdateUISpriteName(type, id, itemIcon_UISprite);
                itemIcon_UISprite.width = 124;
                itemIcon_UISprite.height = 126;
                break;
            case 11:
                int iconId = TableData.GetTableDataById(id).m_IconId;
                SpriteName.UpdateUISpriteName(type, iconId, itemIcon_UISprite);
                itemIcon_UISprite.width = 224;
                itemIcon_UISprite.height = 180;
                break;
            case 13:
                break;
            case 14:
                break;
            case 15:
                break;
            default:
                break;
        }

        // A count above 1 shows the count widget with preNum, vipBet and num; a count of 0 or 1
        // hides it.
        if (num > 1)
        {
            Util3D.SetItemVisible(vipRewardNumCtr, true);
            vipRewardNumCtr.UpdateUi(preNum, vipBet, num);
        }
        else
        {
            Util3D.SetItemVisible(vipRewardNumCtr, false);
        }
    }
}
