/*
 * Shows one limited coin task as a title and a progress bar. Init stores the content definition,
 * gives any sprite that has no atlas the festival atlas, and draws the row. SetProgressData stores
 * the player's progress item, so call UpdateUi again after it for the bar to reflect that item.
 * The Id of the content decides which game panel a click opens.
 */
using System;
using com.zenradex.proto;
using SGF;
using UnityEngine;

public class MidsummerGetCoinLimitItem : MonoBehaviour
{
    /// <summary>
    /// Not read anywhere in this class. The bar width below is computed from 240 instead.
    /// </summary>
    private readonly int BgWidth = 193;
    [SerializeField]
    private UISprite progressBar;

    [SerializeField]
    private UISprite progressBarBg;
    [SerializeField]
    private UILabel progressLabel;
    [SerializeField]
    private UILabel titleLabel;
    /// <summary>
    /// Not assigned or read here.
    /// </summary>
    protected FestivalView _festivalCtr;
    protected ActivityContentData _data;
    private CCActivityContentDataItem _progressData;

    /// <summary>
    /// Returns -1 until Init has supplied data.
    /// </summary>
    public int Id
    {
        get
        {
            if (_data != null)
            {
                return _data.m_Id;
            }
            return -1;
        }
    }

    public virtual void Init(ActivityContentData data)
    {
        _data = data;
        // Passing true also searches inactive children, so hidden sprites get the festival atlas
        // too.
        UISprite[] sl = gameObject.GetComponentsInChildren<UISprite>(true);
        for (int i = 0; i < sl.Length; i++)
        {
            if (sl[i].atlas == null)
            {
                sl[i].atlas = UIMgr2D.Instance().FestivalAtlas;
            }
        }
        // Progress data is usually still null at this point, so only the title is drawn.
        UpdateUi();
    }

    public void SetProgressData(CCActivityContentDataItem progressData)
    {
        // A null item keeps any earlier progress instead of clearing it.
        if (progressData == null)
        {
            return;
        }
        _progressData = progressData;
    }

    /// <summary>
    /// Left-aligns the title with the bar background. Example: a background at x=0 with width 200
    /// gives left=-100, and an 80-wide title is centred at -60, so both left edges sit at -100.
    /// </summary>
    protected void UpdateBasicUi()
    {
        titleLabel.text = _data.m_Des;
        // The label must be resized before its width is read for positioning.
        titleLabel.AssumeNaturalSize();

        float left = progressBarBg.transform.localPosition.x - progressBarBg.width / 2f;
        Vector3 p = titleLabel.transform.localPosition;
        titleLabel.transform.localPosition = new Vector3(left + titleLabel.width / 2f,
                                           p.y, p.z);
    }

    public void UpdateUi()
    {
        UpdateBasicUi();
        UpdateProgress();
    }

    /// <summary>
    /// Does nothing until SetProgressData has stored an item.
    /// </summary>
    private void UpdateProgress()
    {
        if (_progressData == null)
        {
            return;
        }
        int nCurTimes = _progressData.DoneTimes;        
        this.LogError("Progress: " + nCurTimes + "eee");
        progressLabel.text = string.Format("({0}/{1})", nCurTimes, _data.m_TopLimit);

        // A done count over the limit. Example: 3 of 10 shows "(3/10)", progress 0.3, and a right
        // anchor of -(int)(240*0.7) = -168. Zero progress hides the bar entirely.
        float progress = nCurTimes * 1.0f / _data.m_TopLimit;
        if (Mathf.Abs(progress) < float.Epsilon)
        {
            progressBar.enabled = false;
        }
        else
        {
            progressBar.enabled = true;
        }
        progressBar.rightAnchor.absolute = - (int)(240 * (1 - progress));
    }

    private void OnClick()
    {
        this.LogError("OnClick(): Id: " + _data.m_Id);
        AudioManager.PlaySound_Btn();
        // The menu scene UI is hidden before the switch, so an Id with no case just hides it.
        GameMgr.Instance().M_MenuSceneCtr.HideAllUI();
        switch (_data.m_Id)
        {
            case 61:
                UIMgr2D.Instance().menuPanelCtr.Show(false);
                GameMgr.Instance().M_MenuSceneCtr.ShowEightBall1V1ModePanel();
                break;
            case 62:
                UIMgr2D.Instance().menuPanelCtr.Show(false);
                GameMgr.Instance().M_MenuSceneCtr.ShowNineBall1v1ModePanel();
                break;
            case 63:
                UIMgr2D.Instance().menuPanelCtr.Show(false);
                GameMgr.Instance().M_MenuSceneCtr.ShowEightBallTourModePanel();
                // Ids 64 and 65 both open the slot panel, and 66 and 67 both open the friend
                // dialog, with the menu panel kept shown.
                break;
            case 64:
                UIMgr2D.Instance().menuPanelCtr.Show(true);
                SlotCtr.Instance.Show();
                break;
            case 65:
                UIMgr2D.Instance().menuPanelCtr.Show(true);
                SlotCtr.Instance.Show();
                break;
            case 66:
                UIMgr2D.Instance().menuPanelCtr.Show(true);
                UIMgr2D.Instance().FriendDlgCtr.ShowIn(0.5f);
                break;
            case 67:
                UIMgr2D.Instance().menuPanelCtr.Show(true);
                UIMgr2D.Instance().FriendDlgCtr.ShowIn(0.5f);
                break;
        }
    }
}
