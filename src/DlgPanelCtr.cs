using UnityEngine;

/// <summary>
/// 对话框面板：各对话框的节点，开始时都隐藏
/// </summary>
public class DlgPanelCtr : MonoBehaviour
{
    public NetWaiting NetWaiting;

    void Awake()
    {
        Util3D.SetItemVisible(NetWaiting, false);
    }
}
