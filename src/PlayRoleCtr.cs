/*
 * Shows one player's seat in the play scene. UpdateUI uses isSelf to pick the first or second
 * player's name and level from the shared pool data. It then refreshes the avatar from selfData or
 * opponentData and routes avatar clicks to the matching self or opponent info handler.
 * SetHighLight dims or restores the seat, UpdateUI_TimeProgress fills the time sprite, and Chat
 * passes messages to the chat group that Init hides.
 */
using UnityEngine;
using SGF;

public class PlayRoleCtr : MonoBehaviour
{
    public UISprite time_UISprite;
    public UISprite play_UISprite;
    public UISprite play_Lv_UISprite;
    public UILabel play_Name_UILabel;
    public UILabel lv_Num_UILabel;
    public AvatarCtr avatarCtr;
    public PlayChatGroupCtr chatGroupCtr;
    private GameObject avartarTexObj = null;

    private bool isSelf;

    public void UpdateUI(bool isSelf)
    {
        // Stored before UpdateAvatar runs, because UpdateAvatar reads this field rather than
        // taking a parameter.
        this.isSelf = isSelf;

        PoolData poolData = GameData.Instance().poolData;

        if (isSelf)
        {
            play_Name_UILabel.text = poolData.GetVsPlayer1Name();
            // Level index 0 is this seat's own player; the else branch uses index 1 for the
            // opponent.
            lv_Num_UILabel.text = poolData.GetVsPlayerLv(0) + "";
        }
        else
        {
            play_Name_UILabel.text = poolData.GetVsPlayer2Name();
            lv_Num_UILabel.text = poolData.GetVsPlayerLv(1) + "";
        }
		
        UpdateAvatar();
    }

    public void SetHighLight(bool light)
    {
        // Seats whose object is inactive are left unchanged.
        if (!gameObject.active)
            return;
       
        // Toggles the whole parent group of the play sprite, not only the sprite itself.
        play_UISprite.transform.parent.gameObject.SetActiveRecursively(light);
        
        play_Lv_UISprite.color = light ? Color.white : Color.black;

        play_Name_UILabel.color = light ? Color.white:Color.grey;

        lv_Num_UILabel.color = light ? Color.white : Color.gray;
        avatarCtr.SetEnabled(light);

        if (avartarTexObj)
            avartarTexObj.GetComponent<UITexture>().color = light ? Color.white : Color.black; // 背景也变黑白
    }

    public void UpdateUI_TimeProgress(float progress)
    {
        // The progress value is used directly as the sprite's fill fraction, so 0 shows it empty
        // and 1 full.
        time_UISprite.fillAmount = progress;
    }
    
    public void Chat(int id, int packId = 0)
    {
        Debug.LogWarning("PlayRoleCtr: Chat");
        chatGroupCtr.Show(id, packId);
    }
    
    public void Init()
    {
        Util3D.SetItemVisible(chatGroupCtr, false);
    }

    #region 头像
    private void UpdateAvatar()
    {
        PlayerData curShowPlayerInfo;

        if (isSelf)
        {
            curShowPlayerInfo = GameData.Instance().poolData.selfData;
            avatarCtr.OnClick = GameMgr.Instance().M_PlaySceneCtr.PPanelCtr.roleGroupCtr.OnShowSelfInf;
        }
        else
        {
            avatarCtr.OnClick = GameMgr.Instance().M_PlaySceneCtr.PPanelCtr.roleGroupCtr.OnShowOppoInf;
            curShowPlayerInfo = GameData.Instance().poolData.opponentData;
        }

        if (avatarCtr)
        {
            this.Log(curShowPlayerInfo.AvatarFrameId + "");

            avatarCtr.UpdateUi(curShowPlayerInfo);
        }
        else
        {
            SGF.DebugerExtension.LogError(this, "AvatarCtr is null");
        }
    }

    #endregion


}
