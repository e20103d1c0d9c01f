using System;
using System.Collections;
using System.Collections.Generic;
using com.zenradex.proto;
using DG.Tweening;
using PeldeRia.TimerUtil;
using VALVIVIO.ResourceManager;

public class PromotionPanelCtr : DoTweenAnimationPanel
{
    int currPromtIdx = -1;
    public List<PromotionDlgCtr> promotionDlgCtrs;
    PromotBtn promotButton;
    List<UnityEngine.GameObject> cueObjs; //cue预览弹出资源

    [UnityEngine.SerializeField] UIButton leftButton;
    [UnityEngine.SerializeField] UIButton rightButton;
    [UnityEngine.SerializeField] UIGrid   grid;
    [UnityEngine.SerializeField] UICenterOnChild centerOnChild;
    [UnityEngine.SerializeField] UIAtlas atlas;

    bool isShowing = false;
    bool inited = false;

    PeldeRia.TimerUtil.Timer checkInTutorialTimer;

    List<VALVIVIO.ResourceManager.PromotDlgFileInfo> files;
    CCPromotionResponse response;
    Dictionary<PromotDlgFileInfo, CCPromotionItem> filePromotItemDict;

    int downloadingIdx = -1;
    System.Action downloadOverCallback;
    string currSku = string.Empty;

    public List<UnityEngine.GameObject> CueObjs
    {
        get { return cueObjs; }
    }
    public UIAtlas Atlas{get{return atlas;}}

    UnityEngine.GameObject promoCuePreviewBtnPrefab;

    void OnEnable()
    {
        EventDelegate.Add(leftButton.onClick, ChangeLeft);
        EventDelegate.Add(rightButton.onClick, ChangeRight);

        if (!promotButton)
        {
            promotButton = UIMgr2D.Instance().menuPanelCtr.topGroupCtr.PromotBtn;
        }
    }

    void OnDisable()
    {
        EventDelegate.Remove(leftButton.onClick, ChangeLeft);
        EventDelegate.Remove(rightButton.onClick, ChangeRight);
    }

    void BaseShow(float duration = 0.3f)
    {
        if (promotionDlgCtrs == null || promotionDlgCtrs.Count == 0)
        {
            return;
        }

        GameMgr.Instance().M_MenuSceneCtr.AddPanel(this);
        startPot.Set(0, 0, 0);
        endPot.Set(0, 500, 0);

        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(MoveIn(duration)).SetAutoKill(false).OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }

        //每次显示第一次都强制在(0, 500, 0)的位置
        UnityEngine.Vector3 firstShowPos = new UnityEngine.Vector3(0, 500, 0);
        transform.localPosition = firstShowPos;

        Util3D.SetItemVisible(gameObject, true);
    }

    public void Show(float duration = 0.3f)
    {
        int promotIdx = UIMgr2D.Instance().menuPanelCtr.topGroupCtr.PromotBtn.CurrPromotIdx;
        if (promotIdx >= 0 && promotIdx < promotionDlgCtrs.Count)
        {
            currPromtIdx = promotIdx;
        }
        else return;

        BaseShow(duration);

        if (promotionDlgCtrs.Count > 1)
        {
            UIDragScrollView dragScrollView = promotionDlgCtrs[currPromtIdx].GetComponent<UIDragScrollView>();
            if (dragScrollView)
            {
                dragScrollView.enabled = true;
            }
            leftButton.gameObject.SetActiveRecursively(true);
            rightButton.gameObject.SetActiveRecursively(true);
        }
        else
        {
            UIDragScrollView dragScrollView = promotionDlgCtrs[currPromtIdx].GetComponent<UIDragScrollView>();
            if (dragScrollView)
            {
                dragScrollView.enabled = false;
            }
            leftButton.gameObject.SetActiveRecursively(false);
            rightButton.gameObject.SetActiveRecursively(false);
        }

        grid.Reposition();

        CenterOnCurr(true);

        isShowing = true;
    }

	public bool HasPromot()
	{
		if(promotionDlgCtrs != null && promotionDlgCtrs.Count > 0)
		{
			return true;
		}

		return false;
	}



    public void ShowOnlyChipPromot(float duration = 0.3f)
    {
        int chipPromtIdx = -1;
        for (int i = 0; i < promotionDlgCtrs.Count; i++)
        {
            if (promotionDlgCtrs[i] is ChipPromotDlgCtr)
            {
                chipPromtIdx = i;
            }
        }

        if (chipPromtIdx == -1)
        {
            return;
        }

        BaseShow(duration);

        leftButton.gameObject.SetActiveRecursively(false);
        rightButton.gameObject.SetActiveRecursively(false);

        grid.Reposition();

        currPromtIdx = chipPromtIdx;

        CenterOnCurr(true);

        isShowing = true;

        UIDragScrollView dragScrollView = promotionDlgCtrs[currPromtIdx].GetComponent<UIDragScrollView>();
        if (dragScrollView)
        {
            dragScrollView.enabled = false;
        }
    }

    public void Hide(float duration = 0.5f)
    {
        UnityEngine.Debug.LogWarning("Hide");
        endPot.y = 500;

        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence.Append(MoveOut(duration)).SetAutoKill(false).OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart(true);
        }

        // 每次隐藏第一次都强制在(0, 0, 0)的位置
        UnityEngine.Vector3 firstHidePos = new UnityEngine.Vector3(0, 0, 0);
        transform.localPosition = firstHidePos;

        isShowing = false;
    }

    override public void HideOver()
    {
        Util3D.SetItemVisible(this, false);
        m_IsVisible = false;

        if (callBack_HideOver != null)
        {
            callBack_HideOver();
            callBack_HideOver = null;
        }
    }

    override public bool IOnBackHide()
    {
        Hide(0.3f);
        return true;
    }

    public void OnClose()
    {
        OnBack();
        AudioManager.PlaySound_Btn();
    }

    public void OnBack()
    {
        GameMgr.Instance().M_CurSceneCtr.OnBack();
    }

    void ChangeLeft()
    {
        AudioManager.PlaySound_Btn();

        if (promotionDlgCtrs.Count <= 1)
        {
            return;
        }

        currPromtIdx--;
        if (currPromtIdx < 0)
        {
            currPromtIdx = promotionDlgCtrs.Count - 1;
        }

        CenterOnCurr();
    }

    void ChangeRight()
    {
        AudioManager.PlaySound_Btn();

        if (promotionDlgCtrs.Count <= 1)
        {
            return;
        }

        currPromtIdx++;
        if (currPromtIdx >= promotionDlgCtrs.Count)
        {
            currPromtIdx = 0;
        }

        CenterOnCurr();
    }

    void CenterOnCurr(bool immediately = false)
    {
        UnityEngine.GameObject curr = promotionDlgCtrs[currPromtIdx].gameObject;
        if (!curr.active)
        {
            curr.SetActiveRecursively(true);
            grid.Reposition();
        }
        StartCoroutine(DelayCenterOnCurr(immediately));

        FlurryLog_Show(promotionDlgCtrs[currPromtIdx]);
    }

    IEnumerator DelayCenterOnCurr(bool immediately = false)
    {
        yield return new UnityEngine.WaitForEndOfFrame();

        centerOnChild.CenterOn(promotionDlgCtrs[currPromtIdx].transform, immediately);
    }

    public void RemovePromtCtr(PromotionDlgCtr promCtr)
    {
        if (isShowing)
        {
            PromotionDlgCtr prevCurr = promotionDlgCtrs[currPromtIdx];
            grid.RemoveChild(promCtr.transform);
            promotionDlgCtrs.Remove(promCtr);
            if (prevCurr == promCtr)
            {
                if (currPromtIdx >= promotionDlgCtrs.Count)
                {
                    currPromtIdx = 0;
                }
                CenterOnCurr();
            }
        }
        else
        {
            grid.RemoveChild(promCtr.transform);
            promotionDlgCtrs.Remove(promCtr);
        }
        UIMgr2D.Instance().menuPanelCtr.topGroupCtr.PromotBtn.Remove(promCtr.Promotions[0].Sku);
        promCtr.BeforeDestroy();
        UnityEngine.Object.Destroy(promCtr.gameObject);
    }





    public void Request()
    {
        if (inited)
        {
            return;
        }

        if (GameMgr.Instance().IsTutorialing())
        {
            if (checkInTutorialTimer.IsActive)
            {
                checkInTutorialTimer.Stop();
            }
            checkInTutorialTimer = TimerScheduler.Instance.StartTimer(3.0f, Request, true);
            return;
        }

        if (checkInTutorialTimer.IsActive)
        {
            checkInTutorialTimer.Stop();
        }

        NetMgr.Instance().GetPromotionReqeust();
    }

    public void OnResponse(CCPromotionResponse response)
    {
        if (inited)
        {
            return;
        }

        this.response = response;
        int result = response.Result;
        switch (result)
        {
            case 0:
                files = new List<PromotDlgFileInfo>();
                ConvertPromotDlgItems(response.ItemsList);
                break;
            default:
                return;
        }

        if (promotionDlgCtrs == null)
        {
            promotionDlgCtrs = new List<PromotionDlgCtr>();
        }



        downloadingIdx = -1;

        inited = true;

        DownloadPromotDlg();
    }

    void ConvertPromotDlgItems(IList<CCPromotionItem> ccItems)
    {
        if (filePromotItemDict == null)
        {
            filePromotItemDict = new Dictionary<PromotDlgFileInfo, CCPromotionItem>();
        }
        filePromotItemDict.Clear();

        for (int i = 0; i < ccItems.Count; i++)
        {
            CCPromotionItem item = ccItems[i];
            if (item.SubItemsList != null)
            {
                for (int j = 0; j < item.SubItemsList.Count; j++)
                {
                    if (item.SubItemsList[j].LeftTime <= 0)
                        continue;
                    // 挂载 ccItem 引用, 后面loadPromotionDlg用
                    PromotDlgFileInfo file = new PromotDlgFileInfo()
                    {
                        Name = PromotionArtData.GetDlgName(item.Id ,item.SubItemsList[j].SubId),
                        RemoteUrl = item.SubItemsList[j].ResourceUrl,
                        MD5 = item.SubItemsList[j].Md5,
                    };
                    files.Add(file);
                    filePromotItemDict.Add(file, item);
                }
            }
        }
    }


    void DownloadPromotDlg()
    {
        if (downloadingIdx >= 0 && downloadingIdx < files.Count)
        {
            LoadPromotionDlg(files[downloadingIdx], filePromotItemDict[files[downloadingIdx]]);
        }
        
        if (++downloadingIdx < files.Count)
        {
            if (AssetUpdateManager.Instance.IsFileExist(files[downloadingIdx].LocalPath))
            {
                if (AssetUpdateManager.Instance.CheckLocalFileMD5(files[downloadingIdx].LocalPath, files[downloadingIdx].MD5))
                {
                    DownloadPromotDlg();
                }
                else
                {
                    AssetUpdateManager.Instance.DownloadFile(files[downloadingIdx], DownloadPromotDlg);
                }
            }
            else
            {
                AssetUpdateManager.Instance.DownloadFile(files[downloadingIdx], DownloadPromotDlg);
            }
        }
        else
        {
            ChipPromotMgr.Instance.Init();
        }
    }

    void LoadPromotionDlg(PromotDlgFileInfo file, CCPromotionItem ccItem)
    {
        if (ccItem.SubItemsList == null)
        {
            return;
        }

        for (int i = 0; i < ccItem.SubItemsList.Count; i++)
        {
            // Only the sub-item whose dialog this file holds.
            if (ccItem.SubItemsList[i].LeftTime <= 0 || PromotionArtData.GetDlgName(ccItem.Id, ccItem.SubItemsList[i].SubId) != file.Name)
                continue;

            UnityEngine.GameObject dlg = AssetUpdateManager.Instance.LoadLocalObj(file.DecompressPath, file.Name, typeof(UnityEngine.GameObject), true, true);

            if (!dlg)
            {
                return;
            }

            PromotionDlgCtr ctr = dlg.GetComponent<PromotionDlgCtr>();
            if (!ctr)
            {
                return;

            }

            for (int j = 0; j < promotionDlgCtrs.Count; j++)
            {
                if (ctr.Id == promotionDlgCtrs[j].Id)
                {
                    UnityEngine.Object.Destroy(ctr.gameObject);
                    return;
                }
            }

            ctr.Init(ccItem.Id, ccItem.SubItemsList[i].SubId, ccItem.Type, ccItem.SubItemsList[i].LeftTime, ConvertPromotObjs(ccItem.SubItemsList[i]), this);
            dlg.name = dlg.name.Insert(0, "_" + downloadingIdx);
            promotionDlgCtrs.Add(ctr);

            grid.AddChild(ctr.transform);

            if (isShowing)
            {
                if (grid.transform.childCount > 1)
                {
                    leftButton.gameObject.SetActiveRecursively(true);
                    rightButton.gameObject.SetActiveRecursively(true);
                }
            }

            dlg.transform.localScale = UnityEngine.Vector3.one;
            dlg.transform.localPosition = UnityEngine.Vector3.zero;
            dlg.transform.localRotation = UnityEngine.Quaternion.identity;
            dlg.SetActiveRecursively(false);
            return;
        }
        if (promoCuePreviewBtnPrefab)
        {
            UnityEngine.Resources.UnloadAsset(promoCuePreviewBtnPrefab);
            promoCuePreviewBtnPrefab = null;
        }
    }

    void AddPreviewBtn2PromoDlg(PromotionDlgCtr pdc)
    {
        UnityEngine.Transform parent = pdc.transform.Find("Dlg_bg");
        if (!promoCuePreviewBtnPrefab)
        {
            promoCuePreviewBtnPrefab = UnityEngine.Resources.Load<UnityEngine.GameObject>("UI/BtnPromoCuePreview");
        }

        UnityEngine.GameObject newBtnObj = UnityEngine.Object.Instantiate(promoCuePreviewBtnPrefab) as UnityEngine.GameObject;
        UIButton newBtn = newBtnObj.GetComponent<UIButton>();
        newBtn.transform.parent = parent;
        newBtn.transform.localScale = UnityEngine.Vector3.one;
        newBtn.transform.localPosition = UnityEngine.Vector3.zero;

        EventDelegate.Add(newBtn.onClick, ShowPromotCuePreview);
    }

    public void AddChipPromotionDlg(PromotionDlgCtr promotionDlgCtr)
    {
        if (!promotionDlgCtr)
        {
            return;
        }

        promotionDlgCtrs.Add(promotionDlgCtr);

        grid.AddChild(promotionDlgCtr.transform);

        if (isShowing)
        {
            if (grid.transform.childCount > 1)
            {
                leftButton.gameObject.SetActiveRecursively(true);
                rightButton.gameObject.SetActiveRecursively(true);
            }
        }

        UnityEngine.GameObject go = promotionDlgCtr.gameObject;
        go.transform.localScale = UnityEngine.Vector3.one;
        go.transform.localPosition = UnityEngine.Vector3.zero;
        go.transform.localRotation = UnityEngine.Quaternion.identity;
        go.SetActiveRecursively(false);
    }

    public void RemoveAllChipPromotionDlg()
    {
        for (int i = promotionDlgCtrs.Count - 1; i >= 0; i--)
        {
            PromotionDlgCtr dlg = promotionDlgCtrs[i];
            if (dlg is ChipPromotDlgCtr)
            {
                promotionDlgCtrs.RemoveAt(i);
            }
        }
    }

    public bool ContainsChipPromotionDlg()
    {
        for (int i = promotionDlgCtrs.Count - 1; i >= 0; i--)
        {
            PromotionDlgCtr dlg = promotionDlgCtrs[i];
            if (dlg is ChipPromotDlgCtr)
            {
                return true;
            }
        }

        return false;
    }

    List<Promotion> ConvertPromotObjs(CCPromotionSubItem ccSubItem)
    {
        List<Promotion> promots = new List<Promotion>();
        for (int i = 0; i < ccSubItem.ObjectsList.Count; i++)
        {
            CCPromotionObject ccObj = ccSubItem.ObjectsList[i];
            Promotion prom = new Promotion()
            {
                Name = ccSubItem.ResourceName,
                Id = ccObj.ObjectId,
                Price = ccObj.Price,
                Sku = ccObj.BillPrice,
            };
            promots.Add(prom);
        }
        return promots;
    }



    void Buy()
    {
        UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(0, false);

        if (Var.TEST)
        {
            NetMgr.Instance().BuyItem(0, (uint)200, 1, string.Empty, currSku, Var.DEBUG_TOKEN, string.Empty);
            return;
        }
        
        PromotionDlgCtr ctr = GetPromotDlgCtr(currSku);
        if (ctr)
        {
            FlurryLog_Buy(ctr);
            UnityEngine.Debug.LogWarning(currSku);
            Platform.Billing(currSku);
        }
    }

    // 由 点击商品按钮 拦截触发
    public void OnBuy(string sku)
    {
        currSku = sku;

        callBack_HideOver = Buy;
        OnClose();
    }

    public void ResponseBuying(CCBuyItemResponse res)
    {
        PromotionDlgCtr result = GetPromotDlgCtr(res.ProductId);
        if (result)
        {
            FlurryLog_BuySuccess(result);

            RemovePromtCtr(result);
        }
    }

    PromotionDlgCtr GetPromotDlgCtr(string sku)
    {
        for (int i = 0; i < promotionDlgCtrs.Count; i++)
        {
            List<Promotion> promots = promotionDlgCtrs[i].Promotions;
            for (int j = 0; j < promots.Count; j++)
            {
                if (promots[j].Sku == sku)
                {
                    return promotionDlgCtrs[i];
                }
            }
        }
        return null;
    }


    void FlurryLog_Show(PromotionDlgCtr promotCtr)
    {
#if FLURRY_LOG && !PLATFORM_EDITOR
        Platform.FlurryLog_PromotionShow(promotCtr.Id, promotCtr.SubId);
#endif
    }
    void FlurryLog_Buy(PromotionDlgCtr promotCtr)
    {
#if FLURRY_LOG && !PLATFORM_EDITOR
        Platform.FlurryLog_PromotionBuy(promotCtr.Id, promotCtr.SubId);
#endif
    }
    void FlurryLog_BuySuccess(PromotionDlgCtr promotCtr)
    {
#if FLURRY_LOG && !PLATFORM_EDITOR
        Platform.FlurryLog_PromotionBuySuccess(promotCtr.Id, promotCtr.SubId);
#endif
    }




    void ShowPromotCuePreview()
    {
        UnityEngine.Debug.LogError("ShowPromotCuePreview() currDlg: " + promotionDlgCtrs[currPromtIdx].name);
        UnityEngine.Debug.LogError("ShowPromotCuePreview() currCueId: " + PromotionItemData.GetSubId(promotionDlgCtrs[currPromtIdx].Promotions[0].Id));
    }
}
