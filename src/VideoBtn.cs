/*
 * Keeps two flags that callers set, and applies them only when UpdateUI runs. One flag is the
 * button's enabled state. The video icon shows only when the button is enabled and a video is
 * available.
 */
using UnityEngine;

/// <summary>
/// 看视频按钮：离线时禁用；有没有视频都可点（没有视频时 GameMgr.PlayVideo 提示），
/// 有视频时显示视频图标。点击调用 Callback_Click。
/// </summary>
public class VideoBtn : MonoBehaviour
{
    public UISprite videoIcon;

    public System.Action Callback_Click;

    UIButton button;
    bool isEnable = true;
    bool isAvailable;

    void Awake()
    {
        button = GetComponent<UIButton>();
    }

    public void SetEnable(bool enable)
    {
        isEnable = enable;
    }

    /// <summary>
    /// 按钮可用，available 为有没有视频
    /// </summary>
    public void SetAvailable(bool available)
    {
        // Setting availability also enables the button again, undoing an earlier SetEnable(false).
        isEnable = true;
        isAvailable = available;
    }

    public void UpdateUI()
    {
        UiUtil.SetEnable(button, isEnable);
        Util3D.SetItemVisible(videoIcon, isEnable && isAvailable);
    }

    void OnClick()
    {
        if (Callback_Click != null)
        {
            Callback_Click();
        }
    }
}
