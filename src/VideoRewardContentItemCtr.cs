/*
 * Shows one video reward slot whose id indexes the player's VideoData reward list. UpdateUI shows
 * either the collected label or the video button, sets the button's state before refreshing it,
 * and always redraws the reward icon and count.
 */
using UnityEngine;

public class VideoRewardContentItemCtr : MonoBehaviour
{
    public int id;
    public UISprite reward_icon;
    public UILabel reward_num;

    public VideoBtn videoBtn;
    public UILabel collectedLabel;

    void Start()
    { }

    void Update()
    { }
	
    public void UpdateUI(bool isVideoAvailable, bool isVideoBtnEnable)
    {
        bool isCollec = isCollected();
       
        // 更新收取状态
        collectedLabel.gameObject.SetActiveRecursively(isCollec);
        videoBtn.gameObject.SetActiveRecursively(!isCollec);

        // 更新视频按钮
        if (!isCollec)
        {
            UpdateVideoBtnState(isVideoAvailable, isVideoBtnEnable);
        }

        // 更新奖励信息
        UpdateRewardUI();
    }

    private void UpdateVideoBtnState(bool isVideoAvailable, bool isVideoBtnEnable)
    {
        // When the button is disabled, availability is never applied; only an enabled button gets
        // the availability flag.
        if (!isVideoBtnEnable)
        {
            videoBtn.SetEnable(isVideoBtnEnable);
        }
        else
        {
            videoBtn.SetAvailable(isVideoAvailable);
        }

        videoBtn.UpdateUI();
        
    }

    private void UpdateRewardUI()
    {
        Item item = GetRewardItem();
        int type = item.type;
        int num = item.num;

        // 更新奖励icon
        if (type == 0)
        {
            // Only types 0 and 1 change the icon; any other type keeps the previous sprite.
            reward_icon.spriteName = SpriteName.COIN;
        }
        else if (type == 1)
        {
            reward_icon.spriteName = SpriteName.GEM;
        }

        // 更新奖励num;
        reward_num.text = "X" + num;
    }

    // id号小于nth的都是已经收取的
    private bool isCollected()
    {
        VideoData vd = GameData.Instance().playerData.VideoData;
    
        // 所有的都收取完了
        if (vd.nth == -1)
        {
            return true;
        }

        // With nth 3, ids 0 to 2 count as collected and id 3 does not; an nth of -1 marks every
        // slot collected.
        return vd.nth > id;
    }

    public Item GetRewardItem()
    {
        VideoData vd = GameData.Instance().playerData.VideoData;

        return vd.reward_items[id];
    }
}
