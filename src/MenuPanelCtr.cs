using UnityEngine;

/// <summary>
/// 菜单面板：顶栏等
/// </summary>
public class MenuPanelCtr : MonoBehaviour
{
    public TopGroupCtr topGroupCtr;
    public UIPiggyBtn piggyBtn;
}
