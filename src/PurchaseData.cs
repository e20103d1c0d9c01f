/*
 * Keeps a list of purchase records, each holding a product id, package name, token and payload.
 * The token acts as the key: AddItem skips records whose token is already present, and DeleteItem
 * removes every record with that token.
 */
using System; 
using System.Collections.Generic;


public class PurchaseDataItem
{
    public string productId;
    public string packageName;
    public string token;
    public string payLoad;


    public PurchaseDataItem()
    {
        productId = string.Empty;
        packageName = string.Empty;
        token = string.Empty;
        payLoad = string.Empty;
    }

    public PurchaseDataItem(string productId, string packageName, string token, string payLoad)
    {
        this.productId = productId;
        this.packageName = packageName;
        this.token = token;
        this.payLoad = payLoad;
    }
}


public class PurchaseData : RWData
{
    public  List<PurchaseDataItem> items;

    public static readonly string prefsKey = "PurchaseData";

    public PurchaseData()
    {
        items = new List<PurchaseDataItem>();
    }

    public void AddItem(PurchaseDataItem item)
    {
        string token = item.token;
        // A record with a null or empty token is ignored and never stored.
        if (token == null || token == string.Empty)
            return;

        // Adding a record whose token is already present does nothing, so each token appears at
        // most once when records are added through this method.
        if (!IsContain(token))
        {
            items.Add(item);
            return;
        }
    }

    public void DeleteItem(string token)
    {
        for(int i = 0; i < items.Count; ++i)
        {
            if (items[i].token.Equals(token))
            {
                items.Remove(items[i]);
                // Removing an element shifts the rest left, so the index steps back to check the
                // element that moved into this slot.
                i--;
            }
        }
    }

    public bool IsContain(string token)
    {
        for (int i = 0; i < items.Count; ++i)
        {
            if (items[i].token.Equals(token))
            {
                return true;
            }
        }
        return false;
    }
}
