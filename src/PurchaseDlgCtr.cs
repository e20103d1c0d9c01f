/*
 * Runs a store dialog with six purchase items in a two-row grid. The items come from the coin
 * prefab when id is 0 and the gem prefab otherwise. ShowIn plays the pop-in animation, builds the
 * items on first use, refreshes them along with the video button and VIP badge, then subscribes
 * once to GlobalEvent.onPurchased so each later purchase refreshes the items again. Closing goes
 * through the current scene controller's OnBack.
 */
using UnityEngine;
using System;
using DG.Tweening;
using PeldeRia.VALVIVIO.Framework;

public class PurchaseDlgCtr : DoTweenAnimationPanel 
{
	public VipBadge vipBadge;
    public Transform itemsNodeTf;

    public GameObject content;
    /// <summary>
    /// Selects the product set: 0 for coins, anything else for gems; it also offsets item indices
    /// in Init.
    /// </summary>
    public int id = 0;
    public int spanX = 100;
    public int spanY = 100;

    public UIButton videoBtn;
    /// <summary>
    /// Refreshed from the platform in UpdateVideoBtnState and handed to PlayVideo in OnVideo.
    /// </summary>
    bool isVideoAvailable = false;

    private PurchaseItem[] m_Items;
    private bool _inited;
    private bool _registered;
   

    private void Init()
    {
        if(_inited)
        {
            return;
        }
        _inited = true;

        int itemNum = 6;
        m_Items = new PurchaseItem[itemNum];
        GameObject itemPrefab = id == 0 ? ResourceMgr.Instance().M_ObjResourceMgr.m_CoinItem_Prefab :ResourceMgr.Instance().M_ObjResourceMgr.m_GemItem_Prefab;
        for (int i = 0; i < itemNum; i++)
        {
			GameObject obj = UnityEngine.Object.Instantiate(itemPrefab) as GameObject;
			m_Items[i] = obj.GetComponent<PurchaseItem>();
            // Global item index: with six items, id 0 gives 0 to 5 and id 1 gives 6 to 11.
            m_Items[i].Init(i + id * itemNum);

            Util3D.SetParent(itemsNodeTf, obj.transform);
            LayoutItem(m_Items[i], i);

			obj.SetActiveRecursively(false);
        }
    }

    private void LayoutItem(PurchaseItem item,int locId)
    {
        // Index 0 to 5 maps to row locId / 3 and column locId % 3; locId 4 gives row 1, column 1
        // at (0, -spanY / 2), while locId 0 sits at (-spanX, spanY / 2).
        int x = locId / 3;
        int y = locId % 3;

        Vector3 pos = Vector3.zero;
        pos.x = (y - 1) * spanX;
        pos.y = 0.5f * (x == 0 ? spanY : -spanY);
        item.transform.localPosition = pos;
    }

    public override  bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }

    private void RegisterEvent()
    {
        if (_registered)
        {
            return;
        }
        _registered = true;

        // The _registered flag keeps repeated ShowIn calls from adding this handler again; both
        // event arguments are ignored.
        GlobalEvent.onPurchased += (i, i1) =>
        {
            UpdateUI();
        };
    }

    public void ShowIn(float duration)
    {
        content.transform.localScale = Vector3.one * 0.5f;
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DG.Tweening.DOTween.Sequence();
            m_ShowInSequence.Append(FadeIn(duration)).Join(content.transform.DOScale(1.1f, 0.2f)).Append(content.transform.DOScale(1f, 0.2f))
                .SetAutoKill(false).OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }

        // Init must come before UpdateUI, which walks m_Items; m_Items stays null until the first
        // Init.
        Init();
		Util3D.SetItemVisible(this, true);
        UpdateUI();

        m_IsVisible = true;
        RegisterEvent();
    }

    public void HideOut(float duration)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DG.Tweening.DOTween.Sequence();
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

    public void OnBack()
    {
        // Closing is handed to the scene controller; this method does not call HideOut itself.
        GameMgr.Instance().M_CurSceneCtr.OnBack();
    }


    public void UpdateUI()
    {
        for (int i = 0; i < m_Items.Length; i++)
        {
            m_Items[i].UpdateUI();
        }

        UpdateVideoBtnState();

        // Badge variant 0 for the coin store, 1 for any other id.
        vipBadge.UpdateUi(id == 0 ? 0 : 1);
    }

    public void OnVideo()
    {
        // During play the request is refused with a tip and no video is started.
        if (GameMgr.Instance().IsInPlay())
        {
            UIMgr2D.Instance().dlgPanelCtr.tipDlgCtr.Show("You can watch video after the game.");
            return;
        }
        GameMgr.Instance().PlayVideo(isVideoAvailable);
    }

    void UpdateVideoBtnState()
    {
        if (videoBtn == null)
        {
            return;
        }
        isVideoAvailable = Platform.isVideoAvailable();
        // Enablement depends only on IsVideoBtnEnable; isVideoAvailable is only used later by
        // OnVideo.
        UiUtil.SetEnable(videoBtn, IsVideoBtnEnable);
    }

    public bool IsVideoBtnEnable
    {
        get { return !GameData.Instance().netData.playOnOffline; }
    }
}
