using UnityEngine;

/// <summary>
/// NGUI 界面根节点：对话框、菜单等面板都在它下面。
/// </summary>
public class UIMgr2D : MonoBehaviour
{
    static UIMgr2D g_Instance;

    public DlgPanelCtr dlgPanelCtr;
    public MenuPanelCtr menuPanelCtr;
    public EffectPanelCtr effectPanelCtr;
    public ShopPanelCtr shopPanelCtr;
    public VipView VipView;
    public VipPrivilegeView VipPrivilegeView;

    public UIAtlas SlotAtlas;
    public UIAtlas itemsAltas;
    public UIAtlas menuAtlas;
    public UIAtlas EventAtlas;

    public static UIMgr2D Instance()
    {
        return g_Instance;
    }

    void Awake()
    {
        g_Instance = this;
    }

    /// <summary>
    /// 刷新菜单外的玩家信息（名字、等级、金币）
    /// </summary>
    public void UpdateUI_Out()
    {
        menuPanelCtr.topGroupCtr.UpdateUI();
    }

    /// <summary>
    /// 数据同步后刷新菜单（顶栏）
    /// </summary>
    public void UpdateUI_Menu()
    {
        menuPanelCtr.topGroupCtr.UpdateUI();
    }

    /// <summary>
    /// 球杆表中是否有这根球杆
    /// </summary>
    public bool ExistCue(int cueId)
    {
        return CueData.GetDataById(cueId) != null;
    }
}
