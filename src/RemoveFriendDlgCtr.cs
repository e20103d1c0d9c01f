/*
 * Runs the confirmation dialog for removing a friend. ShowIn stores the friend, plays the show
 * animation and fills in the name, level and avatar. OnOk sends the removal request, and
 * OnResponseRemoveFriend handles the reply and closes the dialog on success. Both animations are
 * built once as DOTween sequences that are not auto-killed and are restarted on later uses.
 * HideOver hides the panel and runs any pending hide callback once.
 */
using System.Collections.Generic;
using UnityEngine;
using com.zenradex.proto;
using DG.Tweening;

public class RemoveFriendDlgCtr : DoTweenAnimationPanel
{
    public GameObject content;
    public FriendData data;
    private AvatarCtr avatarCtr;
    public Transform avatarNode;
    public UILabel nameLabel;
    public UILabel levelLabel;

    public void ShowIn(FriendData data, float duration = 0.5f)
    {
        this.data = data;
        // The content starts at half size, so the sequence grows it past full size to 1.1 and then
        // settles it at 1.
        content.transform.localScale = Vector3.one * 0.5f;
        // The duration argument is used only when the sequence is first built; later shows restart
        // that sequence with its original timing.
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(FadeIn(duration))
                .Join(content.transform.DOScale(1.1f, 0.2f))
                .Append(content.transform.DOScale(1f, 0.2f))
                .SetAutoKill(false)
                .OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }
        Util3D.SetItemVisible(this, true);
        m_IsVisible = true;

        // The avatar is made on the first show, parented under avatarNode, and kept for later shows.
        InitAvatar();
        UpdateUi();
    }

    public void HideOut(float duration)
    {
        // As with showing, the duration only takes effect on the first hide.
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence.Append(content.transform.DOScale(1.1f, 0.2f))
                .Append(content.transform.DOScale(0.4f, 0.5f))
                .Join(FadeOut(duration))
                .SetAutoKill(false)
                .OnComplete(HideOver);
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
            // Cleared after the call so that each registered callback runs at most once.
            callBack_HideOver = null;
        }
    }

    void OnClose()
    {
        HideOut(0.5f);
        AudioManager.PlaySound_Btn();
    }

    void InitAvatar()
    {
        if (!avatarCtr) avatarCtr = AvatarMgr.Instance.GenAvatarCtr();
        if (avatarCtr)
        {
            avatarCtr.transform.parent = avatarNode;
            avatarCtr.transform.localPosition = Vector3.zero;
            // Scales the avatar so its background fills the node's widget width; a 100-wide node
            // and a 200-wide background give scale 0.5 on x and y.
            float scale = (float)avatarNode.GetComponent<UIWidget>().width / avatarCtr.bgSprite.width;
            avatarCtr.transform.localScale = new Vector3(scale, scale, 1f);
        }
    }

    void UpdateUi()
    {
        if (data == null) { return; }
        nameLabel.text = data.Name;
        levelLabel.text = data.Level.ToString();
        UpdateAvatar();
    }
    void UpdateAvatar()
    {
        if (avatarCtr)
        {
            avatarCtr.UpdateUi(data);
        }
    }

    public void OnOk()
    {
        UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Show(null);
        List<string> ids = new List<string>{data.UserId};
        NetMgr.Instance().HandleFriendsRequest(1, ids);
    }

    public void OnResponseRemoveFriend(CCHandleFriendsResponse res)
    {
        // A reply that arrives while the dialog is hidden is ignored entirely.
        if (!m_IsVisible)
        {
            return;
        }
        UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Hide();
        // A nonzero Result or an empty item list counts as a failure, and the dialog then stays
        // open.
        if (res.Result != 0 || res.ItemsCount == 0)
        {
            OnFailed("Remove friend failed.");
            return;
        }
        Debug.LogError(data.Name + " has been removed.");
        Platform.ToastShort(data.Name + " has been removed.");
        OnClose();
    }

    public void OnFailed(string msg)
    {
        Platform.ToastShort(msg);
        Debug.LogError(msg);
    }

    public void OnCancel()
    {
        OnClose();
    }
}
