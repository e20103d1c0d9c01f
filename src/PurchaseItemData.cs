/*
 * Loads the purchase item table into a static array that is looked up by row position. LoadData
 * reads the external copy when valid, otherwise the bundled resource, which it copies outward
 * afterwards. Text row 1 holds the row count and the rows themselves are parsed from index 2
 * onward.
 */
using System;
using Newtonsoft.Json.Utilities;
using UnityEngine;
using VALVIVIO.ResourceManager;

public class PurchaseItemData : ConfigData
{
    private static PurchaseItemData[] datas;

    public int m_Id;

    public int m_Type;

    public int m_SubId;

    public int m_Num;

    public int m_Price;

    public PurchaseItemData()
    { }

    public PurchaseItemData(string name) : base(name)
    { }

    /// <summary>
    /// Starting count; LoadData replaces it with the count read from the table.
    /// </summary>
    private static int NUM = 15;

    public override void LoadData()
    {
        try
        {
            string[] source;
            if (this.IsExternalValid)
            {
                source = TxtReadUtil.ReadExternalFileBySplit(this.ExternalPath, TxtReadUtil.SPS);
            }
            else
            {
                source = TxtReadUtil.ReadFromFileInResourcesBySplit(InternalPath, TxtReadUtil.SPS);
                this.IsExternalValid = true;
                AssetUpdateManager.Instance.CopyInternalToExternal(InternalPath, this.ExternalPath);
            }
            if (source == null || source.Length == 0)
            {
                return;
            }
            // Commas are removed from the count cell so a formatted number still converts.
            source[1] = source[1].Replace(",", string.Empty);
            int num = Convert.ToInt32(source[1]);
            // The array is recreated only when the count changes; an equal count reuses it and
            // overwrites rows in place.
            if (PurchaseItemData.datas == null || num != PurchaseItemData.NUM)
            {
                PurchaseItemData.datas = new PurchaseItemData[num];
                PurchaseItemData.NUM = num;
            }
            PurchaseItemData purchaseItemData = new PurchaseItemData();
            object[] array = ParseData.ParseObjects(purchaseItemData.GetType(), source, 2, num);
            for (int i = 0; i < array.Length; i++)
            {
                PurchaseItemData.datas[i] = (PurchaseItemData)array[i];
            }
        }
        catch (Exception ex)
        {
            Debug.LogWarning(ex);
            // When TRY_LOD is set, the load is retried once from the bundled file.
            if (TRY_LOD)
            {
                this.IsExternalValid = false;
                // Switching TRY_LOD off for the nested call keeps a second failure from recursing
                // again.
                this.TRY_LOD = false;
                this.LoadData();
                this.TRY_LOD = true;
            }
        }
    }

    public static PurchaseItemData GetPurchaseItemDataById(int id)
    {
        // Looks up by array position, not by m_Id; an id outside 0 to NUM-1 throws
        // IndexOutOfRangeException.
        return PurchaseItemData.datas[id];
    }

    public string toString()
    {
        return " m_id=" + this.m_Id;
    }
}
