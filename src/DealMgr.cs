using UnityEngine;

/// <summary>
/// 交易：钱够不够（不够时打开金币或金条商店），用钱购买（计费结果由 GameMgr 转来，
/// 付了钱再向服务器买）
/// </summary>
public class DealMgr
{
    static DealMgr g_Instance;

    /// <summary>
    /// 正在计费的商店项（purchaseItem 表的行号），-1 为没有
    /// </summary>
    int billingPackId = -1;

    public static DealMgr Instance()
    {
        if (g_Instance == null)
        {
            g_Instance = new DealMgr();
        }
        return g_Instance;
    }

    public bool IsCoinEnough(long num)
    {
        if (GameData.Instance().playerData.coin >= num)
        {
            return true;
        }
        UIMgr2D.Instance().dlgPanelCtr.ShowCoinDlg();
        return false;
    }

    /// <summary>
    /// 钱够报名费的最大对战模式 id（都不够时为第一个）。type 0 为8球1v1（VsMode 表 id 0 起），
    /// 1 为8球巡回赛（200 起），2 为9球1v1（100 起）
    /// </summary>
    public int GetCanPlayModeMaxId(int type)
    {
        int id = type == 0 ? 0 : type == 1 ? 200 : 100;
        long coin = GameData.Instance().playerData.coin;
        VsModeData next;
        while ((next = VsModeData.GetVsModeDataById(id + 1)) != null && next.m_EntryFee <= coin)
        {
            id++;
        }
        return id;
    }

    /// <summary>
    /// priceType 为 Var.ITEM_TYPE_COIN 或 Var.ITEM_TYPE_GEM
    /// </summary>
    public bool CheckCanBuy(int priceType, int priceNum)
    {
        if (priceType == Var.ITEM_TYPE_COIN)
        {
            return IsCoinEnough(priceNum);
        }
        if (GameData.Instance().playerData.gem >= priceNum)
        {
            return true;
        }
        UIMgr2D.Instance().dlgPanelCtr.ShowGemDlg();
        return false;
    }

    /// <summary>
    /// 用钱买商店项：显示购买窗体，向商店计费
    /// </summary>
    public void Billing(int packId)
    {
        billingPackId = packId;
        UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(Var.OPERATION_BUY_ITME);
        Platform.Billing(Platform.GetSku(packId));
    }

    /// <summary>
    /// 商店的计费结果。付了钱：商店项按行号、其他（促销）按 sku 向服务器购买，结果在购买窗体显示；
    /// 没付：购买窗体显示失败。
    /// </summary>
    public void OnBillingOver(string sku, bool paid)
    {
        int packId = billingPackId;
        billingPackId = -1;
        if (!paid)
        {
            UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.OnResponse_SpinError(Dsp.OPERATION_BUY_ITEM_TITLE_FAILED, "Not paid.");
            return;
        }
        if (packId >= 0 && sku == Platform.GetSku(packId))
        {
            PurchaseItemData data = PurchaseItemData.GetPurchaseItemDataById(packId);
            NetMgr.Instance().BuyItem(packId, (uint)data.m_Type, 1, string.Empty, sku, string.Empty, string.Empty);
        }
        else
        {
            NetMgr.Instance().BuyItem(0, (uint)Var.ITEM_TYPE_PROMOTION, 1, string.Empty, sku, string.Empty, string.Empty);
        }
    }

    /// <summary>
    /// 改名：名字中的脏话换成*；空名字不改（提示），返回 false。改了告诉服务器
    /// </summary>
    public bool ChangeName(string name)
    {
        name = DirtyWordsUtil.ReplaceIfDirty(name);
        if (string.IsNullOrEmpty(name) || name.Trim().Length == 0)
        {
            Platform.ToastShort("The name can't be empty.");
            return false;
        }
        GameData.Instance().playerData.name = name;
        NetMgr.Instance().ChangeUserNameRequest(name);
        return true;
    }
}
