/*
 * Holds the shared festival state that the task rows read: the coin count, server exchange and
 * content progress lists, and an end time. Setting CoinNum notifies subscribers. Inited reports
 * readiness once both lists have entries.
 */
using System;
using System.Collections.Generic;
using com.zenradex.proto;
using PeldeRia.VALVIVIO.Framework;

public class MidsummerModel
{
    private int _coinNum;
    public int CoinNum
    {
        get { return _coinNum; }
        // Fires onCoinNumChanged on every assignment, even when the value is unchanged.
        set
        {
            _coinNum = value;
            if (onCoinNumChanged != null)
            {
                onCoinNumChanged(_coinNum);
            }
        }
    }

    public event Action<int> onCoinNumChanged;
    public bool Inited
    {
        // Stays false while either list is empty.
        get { return ExchangeDataItems.Count > 0 && ContentDataItems.Count > 0; }
    }
    public long EndTime;


    public List<CCActivityExchangeDataItem> ExchangeDataItems = new List<CCActivityExchangeDataItem>();
    public List<CCActivityContentDataItem> ContentDataItems = new List<CCActivityContentDataItem>();
}
