/*
 * Builds the emoji tab from ChatData: each entry with pack id 10000 becomes an item in the grid,
 * and the words tab takes all the others. After laying out the grid, Init turns off drag scrolling
 * when every row fits inside the panel. Show re-lays the grid only on its first call and resets
 * the scroll position each time.
 */
using UnityEngine;

/// <summary>
/// 表情选项卡
/// </summary>
public class EmojiChatTab : MonoBehaviour, IChatTab {
    public UIScrollView scrollView;
    public UIGrid grid;
    
    private ChatGroupCtr chatGroupCtr;
    
    private int showCnt;//Show()被调用的次数
    
    public void Init(ChatGroupCtr chatGroupCtr)
    {
        this.chatGroupCtr = chatGroupCtr;
        GameObject itemPrefab = Resources.Load("VALVIVIO/Chat/EmojiChatItem") as GameObject;
        if (!itemPrefab)
        {
            Debug.LogError("EmojiChatItem prefab not found.");
            return;
        }
        foreach(ChatData data in ChatData.datas)
        {
            if (data.m_PackId == 10000)
            {
                GameObject itemObj = Instantiate(itemPrefab) as GameObject;
                if (itemObj)
                {
                    ChatItem item = itemObj.GetComponent<ChatItem>();
                    item.Init(data.m_Id, data.m_PackId, data.m_Talking, chatGroupCtr);
                    grid.AddChild(itemObj.transform);
                    itemObj.transform.localScale = Vector3.one;
                }
            }
        }
        grid.Reposition();
        SetCanScroll();
    }
    
    //当表情不能填充满面板时，默认用拖动能拖动，当可以填满面板时，用拖动就无法拖动
    //只有当拖动的时候有问题，轻轻拖动的时候没事
    private void SetCanScroll()
    {
        int childCount = grid.transform.childCount;
        UIPanel panel = scrollView.GetComponent<UIPanel>();
        if (childCount == 0 || !panel)
        {
            return;
        }
        // Rows are rounded up, and with maxPerLine 0 each item gets its own row. For 10 items at 4
        // per line: 10 / 4 = 2, and the remainder of 2 adds one, so there are 3 rows.
        int lineCnt ;
        if (grid.maxPerLine == 0)
            lineCnt = childCount;
        else
            lineCnt = childCount / grid.maxPerLine + (childCount % grid.maxPerLine == 0 ? 0 : 1);
        // The first child's widget height stands for every row, so 3 rows of 60 give 180, which
        // fits a 200-high panel and disables dragging on every item.
        int height = lineCnt * grid.transform.GetChild(0).GetComponent<UIWidget>().height;
        if (height <= panel.height)
        {
            for (int i=0;i<childCount;i++)
            {
                Transform child = grid.transform.GetChild(i);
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
        // The first Show repositions the grid after the items have been activated.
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
