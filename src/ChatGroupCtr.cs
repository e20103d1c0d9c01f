/*
 * Hosts the chat popup, which has a phrases tab and an emoji tab switched by two SelectBtn
 * callbacks. Init runs only once and must come before Show, so that the tabs have built their
 * items and the buttons have their callbacks. Show reopens whichever tab was open last, starting
 * with phrases.
 */
using UnityEngine;

/// <summary>
/// 对话群组聊天控制脚本.
/// </summary>
public class ChatGroupCtr : MonoBehaviour
{
    public WordsChatTab wordsTab;//常用语选项卡
    public EmojiChatTab emojiTab;//表情选项卡
	
	public SelectBtn wordsBtn;//常用语按钮
	public SelectBtn emojiBtn;//表情按钮
    
    public GameObject[] basicObjs;
    
    private bool inited = false;
    
    private bool isPrevShowingWords = true;
    
    public void Init()
    {
        if (inited)
            return;
        wordsTab.Init(this);
        emojiTab.Init(this);
		wordsBtn.ClickCallback = ShowWordsTab;
		emojiBtn.ClickCallback = ShowEmojiTab;
        inited = true;
    }
    
    public void ReInit()
    {
    }

    public void Show()
    {
        // Only this object is activated here; the tab shown next activates its own subtree
        // recursively.
        gameObject.active = true;
        if (basicObjs != null && basicObjs.Length > 0)
        {
            for (int i=0;i<basicObjs.Length;i++)
            {
                basicObjs[i].SetActiveRecursively(true);
            }
        }
        if (isPrevShowingWords)
        {
            ShowWordsTab();
        } else
        {
            ShowEmojiTab();
        }
    }

    public void Hide()
    {
        gameObject.SetActiveRecursively(false);
    }
    
    private void ShowWordsTab()
    {
        wordsBtn.OnSelect();
        emojiBtn.OnUnselect();
        wordsTab.Show();
        emojiTab.Hide();
        isPrevShowingWords = true;
    }
    
    private void ShowEmojiTab()
    {
        wordsBtn.OnUnselect();
        emojiBtn.OnSelect();
        emojiTab.Show();
        wordsTab.Hide();
        isPrevShowingWords = false;
    }
	
	/// <summary>
	/// A click on this object itself closes the popup.
	/// </summary>
	void OnClick(){
		Hide();
	}
}
