/*
 * Builds the common-phrases tab from ChatData, adding an item for each entry whose pack id is not
 * 10000; those entries are left to the emoji tab. Once the grid is laid out, drag scrolling is
 * switched off on each item if all rows fit within the scroll view's panel. Show activates the
 * tab, repositions the grid only on its first call, and resets the scroll view every time.
 */
using UnityEngine;

/// <summary>
/// 常用语选项卡
/// </summary>
public class WordsChatTab : MonoBehaviour, IChatTab {
    public UIScrollView scrollView;
    public UIGrid grid;
    
    private ChatGroupCtr chatGroupCtr;
    
    private int showCnt;//Show()被调用的次数
    
    public void Init(ChatGroupCtr chatGroupCtr)
    {
        this.chatGroupCtr = chatGroupCtr;
        GameObject itemPrefab = Resources.Load("VALVIVIO/Chat/WordsChatItem") as GameObject;
        if (!itemPrefab)
        {
            Debug.LogError("WordsChatItem prefab not found.");
            return;
        }
        foreach(ChatData data in ChatData.datas)
        {
            if (data.m_PackId != 10000)
            {
                GameObject itemObj = Instantiate(itemPrefab) as GameObject;
                if (itemObj)
                {
                    ChatItem item = itemObj.GetComponent<ChatItem>();
                    // The item receives the phrase text and the group controller it needs to
                    // handle clicks.
                    item.Init(data.m_Id, data.m_PackId, data.m_Talking, chatGroupCtr);
                    grid.AddChild(itemObj.transform);
                    itemObj.transform.localScale = Vector3.one;
                }
            }
        }
        grid.Reposition();
        SetCanScroll();
    }
    
    //当常用语不能填充满面板时，默认用拖动能拖动，当可以填满面板时，用拖动就无法拖动
    //只有当拖动的时候有问题，轻轻拖动的时候没事
    private void SetCanScroll()
    {
        int childCount = grid.transform.childCount;
        UIPanel panel = scrollView.GetComponent<UIPanel>();
        if (childCount == 0 || !panel)
        {
            return;
        }
        int lineCnt ;
        // A maxPerLine of 0 counts one row per item; otherwise rows round up, so 7 items at 3 per
        // line make 3 rows.
        if (grid.maxPerLine == 0)
            lineCnt = childCount;
        else
            lineCnt = childCount / grid.maxPerLine + (childCount % grid.maxPerLine == 0 ? 0 : 1);
        int height = lineCnt * grid.transform.GetChild(0).GetComponent<UIWidget>().height;
        // When the rows' total height is at most the panel height, nothing needs scrolling and
        // dragging is disabled; taller content keeps dragging.
        if (height <= panel.height)
        {
            for (int i=0;i<childCount;i++)
            {
                Transform child = grid.GetChild(i);
                if (child)
                {
                    UIDragScrollView dragScrollView = child.GetComponent<UIDragScrollView>();
                    if (dragScrollView)
                        dragScrollView.enabled = false;
                }
            }
        }
    }
    
    public void Show()
    {
        this.gameObject.SetActiveRecursively(true);
        if (showCnt++ == 0) {
            grid.Reposition();
        }
        scrollView.ResetPosition();
    }
    
    public void Hide()
    {
        this.gameObject.SetActiveRecursively(false);
    }
}
