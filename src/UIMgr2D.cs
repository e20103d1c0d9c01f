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
    public HamperView HamperView;
    public Slot3dUiCtr slot3dUiCtr;

    public UIAtlas SlotAtlas;
    public UIAtlas itemsAltas;
    public UIAtlas menuAtlas;
    public UIAtlas EventAtlas;
    public UIAtlas HamperAtlas;

    public static UIMgr2D Instance()
    {
        return g_Instance;
    }

    void Awake()
    {
        g_Instance = this;
        InitHamperView();
    }

    /// <summary>
    /// 场景里美人鱼界面的内容（没有场景，在这里做）：九张牌，开始按钮在底部，价格框，按钮的 onClick；开始时隐藏
    /// </summary>
    void InitHamperView()
    {
        HamperView.cards = new HamperCard[9];
        for (int i = 0; i < HamperView.cards.Length; i++)
        {
            GameObject card = new GameObject("card" + i);
            Util3D.SetParent(HamperView.cardParent, card.transform);
            card.transform.localPosition = new Vector3((i % 3 - 1) * 220f, (1 - i / 3) * 280f, 0f);
            HamperView.cards[i] = card.AddComponent<HamperCard>();
        }
        HamperView.startBtn.transform.parent = HamperView.bottomGroup.transform;
        HamperView.costLabel.transform.parent = HamperView.transform.Find("costGroup/costBg");
        DlgPanelCtr.Bind(HamperView.resetBtn.transform, HamperView.OnReset);
        DlgPanelCtr.Bind(HamperView.startBtn.transform, HamperView.OnStart);
        DlgPanelCtr.Bind(HamperView.transform.Find("closeBtn"), HamperView.OnClose);
        DlgPanelCtr.Bind(HamperView.transform.Find("infoBtn"), HamperView.OnInfo);
        DlgPanelCtr.Bind(HamperView.transform.Find("moreGemBtn"), HamperView.OnMoreGem);
        Util3D.SetItemVisible(HamperView, false);
    }

    /// <summary>
    /// 刷新菜单外的玩家信息（名字、等级、金币）
    /// </summary>
    public void UpdateUI_Out()
    {
        menuPanelCtr.topGroupCtr.UpdateUI();
        menuPanelCtr.bottomGroupCtr.UpdateUI_Out();
        menuPanelCtr.menuMainGroupCtr.UpdateUI_Out();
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
