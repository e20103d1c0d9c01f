/*
 * Shows the achievement list as a virtualized scroll view. Each achievement gets an inactive
 * placeholder row that only holds a slot position, and a pool of six real rows is moved each frame
 * onto the placeholders in view and refilled with their data. Init must run before ShowIn, because
 * both arrays are built there; ReInit grows the placeholders when the achievement count rises.
 * ShowIn lays the rows out, scrolls to the id from GetFirstRewardAchId and plays the slide-in,
 * during which CanNextPanelShow is false. HideOut slides the panel out, and HideOver hides it.
 */
using System;
using UnityEngine;
using DG.Tweening;

public class AchGroupCtr : DoTweenAnimationPanel
{
    public UIScrollBar uiScrollBar;
    public EScrollView uiScrollView;
    public UIGrid uiGrid;

    public Transform itemsTf;
    public Transform itemHideNodeTf;

    /// <summary>
    /// Pooled display rows, realItemNum long, reused for whichever rows are currently in view.
    /// </summary>
    AchItem[] items;
    /// <summary>
    /// One placeholder per achievement, indexed like achs; only their local positions are used, to
    /// place the pooled rows.
    /// </summary>
    VItem[] vItems;
    Achievement[] achs;
    /// <summary>
    /// Overwritten in Init by AchievementMgr.NUM, so the inspector value only lasts until Init
    /// runs.
    /// </summary>
    public int initItemNum = 60;
    int realItemNum = 6;
    /// <summary>
    /// Only rows below showItemNum (42) are laid out and filled, however many achievements exist.
    /// </summary>
    int showItemNum = 42;
    /// <summary>
    /// Row height; rows are spaced by ItemHeight, this plus span, so 85 apart.
    /// </summary>
    int itemHeight = 80;
    int span = 5;

    UIPanel scrollViewPanel;

    /// <summary>
    /// True from ShowIn until the slide-in completes; CanNextPanelShow reports it.
    /// </summary>
    bool showInIng;

    void Start()
    {
        scrollViewPanel = uiScrollView.transform.GetComponent<UIPanel>();
    }

    public void Init()
    {
        achs = AchievementMgr.Instance().achs;

        GameObject vItem_Prefab = ResourceMgr.Instance().M_ObjResourceMgr.m_VItem_Prefab;
        initItemNum = AchievementMgr.NUM;
        vItems = new VItem[initItemNum];
        for (int i = 0; i < initItemNum; i++)
            vItems[i] = GenerateItem(i, vItem_Prefab);

        GameObject achItem_Prefab = ResourceMgr.Instance().M_ObjResourceMgr.m_AchItem_Prefab;
        items = new AchItem[realItemNum];
        for (int i = 0; i < realItemNum; i++)
        {
            GameObject item = (GameObject)GameObject.Instantiate(achItem_Prefab);
            AchItem cItem = item.GetComponent<AchItem>();
            cItem.id = i;
            items[i] = cItem;
            // Each pooled row starts hidden with its pool slot as id; UpdateVItem later sets id to
            // the achievement index it shows.
            Util3D.SetParent(itemHideNodeTf, item.transform);
            Util3D.SetItemVisible(item, false);
        }
    }

    VItem GenerateItem(int id, GameObject prefab)
    {
        GameObject item = (GameObject)GameObject.Instantiate(prefab);
        Util3D.SetParent(itemHideNodeTf, item.transform);
        VItem vItem = item.GetComponent<VItem>();

        vItem.id = id;
        vItem.name = "vItem" + id;
        vItem.gameObject.GetComponent<VItem>().height = itemHeight;
        vItem.width = 662;

        // Placeholders stay inactive until Init_VItem activates the first showItemNum of them.
        vItem.gameObject.SetActiveRecursively(false);
        return vItem;
    }

    public void ReInit()
    {
        AchievementMgr.Instance().ReInit();

        achs = AchievementMgr.Instance().achs;
        int pre = vItems.Length;
        int cur = AchievementMgr.NUM;
        // Only growth is handled: when the count is unchanged or smaller, the existing
        // placeholders are kept as they are.
        if (pre == cur) return;
        else if (pre > cur)
        {
            return;
        }

        VItem[] cVItems = new VItem[cur];
        GameObject vItem_Prefab = ResourceMgr.Instance().M_ObjResourceMgr.m_VItem_Prefab;
        for (int i = 0; i < cur; i++)
        {
            // Existing placeholders move into the new array with their ids; only indexes from pre
            // up to cur are created, e.g. going from 60 to 64 creates ids 60 through 63.
            if (i < pre)
            {
                cVItems[i] = vItems[i];
                vItems[i] = null;
            }
            else
            {
                cVItems[i] = GenerateItem(i, vItem_Prefab);
            }
        }

        vItems = cVItems;
        Debug.LogError("reinit ach group finish!");
    }

    public override bool IOnBackHide()
    {
        HideOut(0.5f);

        return true;
    }

    /// <summary>
    /// The slide-in sequence is built once with auto-kill off and restarted on later calls; the
    /// panel is set to y 500 before it plays and the list is rebuilt.
    /// </summary>
    public void ShowIn(float duration)
    {
        startPot.Set(0f, 0f, 0f);
        endPot.Set(0f, 500f, 0f);
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(MoveIn(duration)).SetAutoKill(false).OnComplete(ShowOver);
        }
        else
            m_ShowInSequence.Restart(true);

        Vector3 pot = new Vector3(0f, 500f, 0f);
        transform.localPosition = pot;
        Util3D.SetItemVisible(this, true);
        uiScrollBar.alpha = 1f;
        AchievementMgr.Instance().CheckOwnNum();
        ShowItems();
        m_IsVisible = true;
        showInIng = true;
        SoundManager.Instance().PlaySound2D(13, 1f);
    }

    /// <summary>
    /// Reuses one slide-out sequence like ShowIn; the panel is put back at the origin first, and
    /// HideOver runs when the tween completes.
    /// </summary>
    public void HideOut(float duration)
    {
        endPot.y = 500f;
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence.Append(MoveOut(duration)).SetAutoKill(false).OnComplete(HideOver);
        }
        else
            m_HideOutSequence.Restart(true);

        Vector3 pot = new Vector3(0f, 0f, 0f);
        transform.localPosition = pot;
    }

    public override void ShowOver()
    {
        base.ShowOver();

        uiScrollView.ReCalBounds();
        uiScrollView.UpdateScrollbars();  //avoid scroll view to revert backward when the method is not invoked!
        showInIng = false;
    }

    public override void HideOver()
    {
        Util3D.SetItemVisible(this, false);
        UIMgr2D.Instance().menuPanelCtr.bottomGroupCtr.UpdateUI_Tip();
        m_IsVisible = false;
    }

    /// <summary>
    /// False while the slide-in is running, so the next panel waits for it.
    /// </summary>
    public override bool CanNextPanelShow()
    {
        return !showInIng;
    }

    //================================ BUTTON EVENT ========================================
    public void OnClose()
    {
        GameMgr.Instance().M_MenuSceneCtr.OnBack();
        AudioManager.PlaySound_Btn();
    }

    //================================ CORE ========================================
    void ShowItems()
    {
        // The scroll position is reset before the rows are laid out; Loc2FirstUnlockAch runs last
        // because it reads the placed placeholders.
        uiScrollView.movement = UIScrollView.Movement.Vertical;
        uiScrollView.ResetPosition();

        Init_VItem();
        Init_RItem();
        Loc2FirstUnlockAch();
    }

    void Update()
    {
        UpdateVItem();
    }

    /// <summary>
    /// Orders two transforms by their VItem ids, ascending; both must carry a VItem.
    /// </summary>
    static int CompareFunc(Transform atf, Transform btf)
    {
        VItem aItem = atf.GetComponent<VItem>();
        VItem bItem = btf.GetComponent<VItem>();
        return aItem.id.CompareTo(bItem.id);
    }

    void Init_VItem()
    {
        // Stacks the first showItemNum placeholders under itemsTf downward from y 0 in steps of
        // ItemHeight, so row n sits at -85n (row 3 at -255); the rest are deactivated.
        float i = 0;
        for (int n = 0; n < vItems.Length; n++)
        {
            if (n < showItemNum)
            {
                Util3D.SetParent(itemsTf.transform, vItems[n].transform);
                Util3D.SetItemVisible(vItems[n], true);

                Transform tf = vItems[n].transform;
                Vector3 pot = new Vector3(0f, i, tf.localPosition.z);
                tf.localPosition = pot;
                i -= ItemHeight;
            }
            else
            {
                vItems[n].gameObject.SetActiveRecursively(false);
            }
        }
    }

    void Init_RItem()
    {
        // With six pooled rows and showItemNum at 42, every pooled row is made visible.
        for (int i = 0; i < items.Length; i++)
            Util3D.SetItemVisible(items[i], (i < showItemNum));
    }

    void UpdateVItem()
    {
        // Brings the panel's world corners into itemsTf space so they compare directly with
        // placeholder local positions.
        Vector3[] ws = uiScrollView.panel.worldCorners;
        for (int i = 0; i < 4; i++)
        {
            Vector3 pot = ws[i];
            pot = itemsTf.InverseTransformPoint(pot);
            ws[i] = pot;
        }
        Vector3 centerPot = Vector3.Lerp(ws[0], ws[2], 0.5f);//UIPanel center pot

        int centerId = Mathf.Clamp(GetCenterId(centerPot), 0, vItems.Length - 1);

        // Starts up to four rows above the centre row and steps past rows whose bottom (y minus
        // half itemHeight) lies above ws[2].y, never beyond centerId; e.g. centre 20 starts at 16,
        // and if rows 16 and 17 are fully above, the window starts at 18.
        int ohId = Mathf.Clamp(centerId - 4, 0, centerId);
        for (int i = 0; i < 4; i++)
        {
            if (vItems[ohId].transform.localPosition.y - itemHeight * 0.5f > ws[2].y)
                ohId++;
            else break;
        }
        if (ohId > centerId) ohId = centerId;

        int minVirItemIndex = Mathf.Clamp(ohId, 0, vItems.Length - 1);
        // The window spans realItemNum rows; near the end it is shifted back to keep six, e.g. 60
        // rows with start 57 gives rows 54 to 59.
        int maxVirItemIndex = Mathf.Clamp(minVirItemIndex + realItemNum, 0, vItems.Length);
        if (maxVirItemIndex - minVirItemIndex < realItemNum)
            minVirItemIndex = maxVirItemIndex - realItemNum;

        for (int virIndex = minVirItemIndex; virIndex < maxVirItemIndex; virIndex++)
        {
            // Rows past showItemNum get no pooled row; each window row maps to pool slot virIndex
            // minus the window start, and that slot takes the achievement's data and the
            // placeholder's position.
            if (virIndex < showItemNum)
            {
                int rIndex = virIndex - minVirItemIndex;
                if (rIndex > items.Length - 1) rIndex = items.Length - 1;

                items[rIndex].id = virIndex;
                items[rIndex].UpdateUI(achs[virIndex]);
                items[rIndex].transform.localPosition = vItems[virIndex].transform.localPosition;
            }
        }
    }

    public int ItemHeight
    {
        get { return itemHeight + span; }
    }

    /// <summary>
    /// Binary search over placeholders, whose y falls as index rises: a row within ItemHeight of
    /// the centre y is returned, and a row below the centre sends the search to lower indexes. If
    /// none matches, the last probed index is returned.
    /// </summary>
    public int GetCenterId(Vector3 centerPot)
    {
        int low = 0;
        int high = vItems.Length - 1;
        int middle = 0;

        while (low <= high)
        {
            middle = low + ((high - low) >> 1);

            if (Mathf.Abs(vItems[middle].transform.localPosition.y - centerPot.y) <= ItemHeight)
            {
                return middle;
            }
            else if (vItems[middle].transform.localPosition.y < centerPot.y)
                high = middle - 1;
            else
                low = middle + 1;
        }

        return middle;
    }
    
    //Loc Fimsih Ach
    public void Loc2FirstUnlockAch()
    {
        // -1 means no such achievement, and the list stays where ShowItems reset it.
        int id = AchievementMgr.Instance().GetFirstRewardAchId();
        if (id != -1)
        {
            // Capped so the target keeps 5 shown rows under it, e.g. 60 rows of which 42 shown caps
            // it at 37.
            int last = Mathf.Min(AchievementMgr.NUM, showItemNum) - 5;
            if (id > last) id = last;
            Loc(id);
        }
    }

    /// <summary>
    /// Finds the scroll view position that brings row id's pivot to the y of panel corner 2, then
    /// offsets it by half a row (42.5). Gaps over 300 are closed at once by MoveRelative, leaving
    /// 300 for SpringPanel to animate; e.g. a gap of 1000 jumps 700 and then springs 300.
    /// </summary>
    void Loc(int id)
    {
        Bounds bs = uiScrollView.bounds;
        Vector3[] worldCorners = uiScrollView.panel.worldCorners;
        Vector3 bottomPot = worldCorners[2];

        Vector3 itemPot = vItems[id].transform.position;
        Vector3 diffPot = bottomPot - itemPot;
        Vector3 scrollViewPot = uiScrollView.transform.position;
        scrollViewPot.y += diffPot.y;
        Vector3 from = uiScrollView.transform.parent.InverseTransformPoint(scrollViewPot);
        from.y -= (ItemHeight * 0.5f);
        diffPot = from - uiScrollView.transform.localPosition;
        if (Mathf.Abs(diffPot.y) > 300f)
        {
            if (diffPot.y > 300f) diffPot.y -= 300f;
            else if (diffPot.y < -300f) diffPot.y += 300f;
            
            uiScrollView.MoveRelative(diffPot);
        }
        // The target is rounded to whole units before the spring starts.
        from.x = Mathf.Round(from.x);
        from.y = Mathf.Round(from.y);
        SpringPanel.Begin(uiScrollView.gameObject, from, 13f);
    }
}
