/*
 * Shows a popup with the outcome of a friend request. OnReceiveAddFriendResultResponse ignores
 * responses while the popup is visible. Otherwise it stores the player item, restarts a 4-second
 * timer that calls OnClose, plays the show-in tween and fills in the labels and avatar. OnClose
 * stops the timer, clears the data and plays the hide-out tween, which hides the object when it
 * completes.
 */
using UnityEngine;

using com.zenradex.proto;
using DG.Tweening;
using PeldeRia.TimerUtil;

public class FriendAddResultDlgCtr : DoTweenAnimationPanel {

	public GameObject content;
	AvatarCtr avatarCtr;
	public Transform avatarNode;
	

	public UILabel nameLabel;
	public UILabel levelLabel;
    public UILabel contentLabel;

	public UIButton playBtn;

	CCPlayerSimpleInfoItem data;

	Timer hideDlgTimer;

	bool friendAccepted;

	
	/// <summary>
	/// Builds the move-and-fade sequence only once, with auto-kill off, so later calls restart it
	/// instead of creating a new one.
	/// </summary>
	public override void ShowIn(float duration = 0.5f, object arg = null)
	{
		if (m_ShowInSequence == null) 
		{
			m_ShowInSequence = DOTween.Sequence ();
			m_ShowInSequence.Append (MoveIn (duration)).Join (FadeIn (duration))
				.SetAutoKill (false).OnComplete (ShowOver);
		} 
		else 
		{
			m_ShowInSequence.Restart ();
		}
		Util3D.SetItemVisible (this, true);
		m_IsVisible = true;
		
		InitAvatar ();
	}

	public void HideOut(float duration)
	{
		if (m_HideOutSequence == null) 
		{
			m_HideOutSequence = DOTween.Sequence ();
			m_HideOutSequence.Append (MoveOut (duration)).Join (FadeOut (duration))
				.SetAutoKill (false).OnComplete (HideOver);
		} 
		else 
		{
			m_HideOutSequence.Restart ();
		}
	}
	
	/// <summary>
	/// Clears callBack_HideOver after calling it, so each assigned callback fires once.
	/// </summary>
	public override void HideOver()
	{
		Util3D.SetItemVisible (this, false);
		m_IsVisible = false;
		if (callBack_HideOver != null)
		{
			callBack_HideOver ();
			callBack_HideOver = null;
		}
	}



	public void OnClose()
	{
		hideDlgTimer.Stop ();
		data = null;
		HideOut (0.5f);
		AudioManager.PlaySound_Btn ();
	}

	void InitAvatar()
	{
		if (!avatarCtr) 
		{
			avatarCtr = AvatarMgr.Instance.GenAvatarCtr ();
			if (avatarCtr) 
			{
				avatarCtr.transform.parent = avatarNode;
				avatarCtr.transform.localPosition = Vector3.zero;
				// Scales the avatar uniformly so its background sprite width matches the node's
				// widget width; a 100-wide node and a 200-wide sprite give a scale of 0.5.
				float scale = avatarNode.GetComponent<UIWidget>().width / (float)avatarCtr.bgSprite.width;
				avatarCtr.transform.localScale = new Vector3 (scale, scale, 1f);
			}
		}
	}

	void UpdateUi()
	{
		if (data == null)
			return;

		nameLabel.text = data.Name;
		// Shows one more than the stored Lv, so Lv 0 displays "1".
		levelLabel.text = (data.Lv+ 1).ToString();


		UpdateAvatar ();

		if (friendAccepted) 
		{
			contentLabel.text = "is your friend now!";
		} 
		else 
		{
			contentLabel.text = "refused your request.";
		}
	

		playBtn.gameObject.SetActiveRecursively (false);
	}
	public void OnReceiveAddFriendResultResponse(CCFriendAddRequestsResultResponse res)
	{
		Debug.LogError ("m_IsVisible: " + m_IsVisible);
		if (m_IsVisible) 
		{
			return;
		}
		
		data = res.Item;

		hideDlgTimer.Stop ();
		hideDlgTimer = Timer.Start (4f, OnClose, false);



		// Type 0 counts as accepted; any other value shows the refusal text.
		friendAccepted = (res.Type == 0);
		ShowIn (0.5f);
		
		UpdateUi ();
	}
	void UpdateAvatar()
	{
		if (avatarCtr) 
		{
			avatarCtr.UpdateUi(data.Id, data.ThirdId, data.IconId, data.IconFrameId, !string.IsNullOrEmpty(data.ThirdId), true);
		}
	}
}
