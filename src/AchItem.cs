/*
 * Draws one row of the pooled achievement list and sends its reward claim. AchGroupCtr calls
 * UpdateUI each frame with whichever achievement the row currently shows, so OnCollect acts on
 * that achievement. Once the claim dialog hides, CollectOver scrolls the list again.
 */
using UnityEngine;

public class AchItem : ScrollItem
{
    public UISprite[] stars_UISprite;

    //Text
    public UILabel name_UILabel;
    public UILabel des_UILabel;

    //Completed
    public UISprite complete_UISprite;

    //Collect
    public UISprite collect_UISprite;
    public UISprite collect_Icon;
    public UILabel collect_Num;

    //Progress
    public UIWidget progress_UIWidget;
    public UISlider progress_UISlider;
    public UISprite progress_Fg_UISprite;
    public UISprite progress_Icon;
    public UILabel progress_Num;
    public UILabel progress_ProgressLabel;

    /// <summary>
    /// The last achievement given to UpdateUI; OnCollect reads it.
    /// </summary>
    Achievement ach;

    /// <summary>
    /// The three stars and the collect button's onClick.
    /// </summary>
    void Awake()
    {
        if (stars_UISprite.Length == 0)
        {
            stars_UISprite = new UISprite[3];
            for (int i = 0; i < stars_UISprite.Length; i++)
            {
                stars_UISprite[i] = transform.Find("star" + i).GetComponent<UISprite>();
            }
        }
        EventDelegate.Add(collect_UISprite.GetComponent<UIButton>().onClick, OnCollect);
    }

    public void UpdateUI(Achievement ach)
    {
        this.ach = ach;
        name_UILabel.text = ach.Name;
        // The target count replaces the [num] placeholder in the description.
        des_UILabel.text = ach.Des.Replace("[num]", ach.TargetNum + string.Empty);
        // The claim button shows when unlocked, the progress bar when locked, and the completion
        // mark when completed.
        Util3D.SetItemVisible(collect_UISprite, ach.IsUnLocked);
        Util3D.SetItemVisible(progress_UIWidget, ach.IsLocked);
        Util3D.SetItemVisible(complete_UISprite, ach.IsCompleted);

        // At zero progress the bar's foreground is hidden.
        if (ach.IsLocked)
            Util3D.SetItemVisible(progress_Fg_UISprite, ach.GetPercent() > 0f);

        if (ach.IsUnLocked)
        {
            collect_Icon.spriteName = GetIconName(ach.RewardType);
            collect_Num.text = "X" + ach.RewardNum;
        }
        else
        {
            progress_Icon.spriteName = GetIconName(ach.RewardType);
            progress_Num.text = "X" + ach.RewardNum;
            progress_UISlider.value = ach.GetPercent();
            progress_ProgressLabel.text = ach.GetPercentStr();
        }

        // Stars count up from the level, e.g. Lv 2 shows the first two.
        int lv = ach.Lv;
        Util3D.SetItemVisible(stars_UISprite[0], lv > 0);
        Util3D.SetItemVisible(stars_UISprite[1], lv > 1);
        Util3D.SetItemVisible(stars_UISprite[2], lv > 2);
    }

    string GetIconName(int typeId)
    {
        // Reward type 0 shows the coin icon; every other type shows the gem icon.
        return typeId == 0 ? "Coin" : "GEM";
    }

    public void OnCollect()
    {
        // The next state is read before the request is sent; the hide callback is then set on the
        // response dialog so CollectOver runs once it closes.
        int nextState = ach.GetRewardNextState();
        UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(3, false);
        NetMgr.Instance().GetTaskReward(ach.Id, ach.Num, nextState, 0);
        UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.callBack_HideOver = CollectOver;
    }

    void CollectOver()
    {
        UIMgr2D.Instance().infPanelCtr.achGroupCtr.Loc2FirstUnlockAch();
    }
}
