/*
 * Holds the piggy state shown to the player. Update refreshes it from the player's other_data and
 * from the PiggyData row for the current level, and must run before the properties reflect that
 * data.
 */
using System;

public class PiggyModel
{
    #region Property
    public bool Switcher
    {
        get;
        set;
    }

    public int CurrLevel
    {
        get;
        private set;
    }

    public int CoinNum
    {
        get;
        private set;
    }

    public int MaxCoinNum
    {
        get;
        private set;
    }

    public float EntryFeePercent
    {
        get;
        private set;
    }

    public int EntryFeeLimit
    {
        get;
        private set;
    }

    public string BreakCost
    {
        get;
        private set;
    }

    public bool IsFull
    {
        get
        {
            // Exact equality: a coin count above MaxCoinNum is not full, and after a failed lookup
            // MaxCoinNum is -1.
            return CoinNum == MaxCoinNum;
        }
    }
    #endregion

    #region Interface
    public void Update()
    {
        var data = GameData.Instance().playerData.other_data;
        CurrLevel = data.PiggyLevel;
        CoinNum = data.PiggyCoinNum;
        PiggyData piggyData = PiggyData.GetDataByLevel(CurrLevel);
        if (piggyData != null)
        {
            MaxCoinNum = piggyData.RewardLimitItem.Num;
            EntryFeePercent = piggyData.m_EntryFeeP;
            EntryFeeLimit = piggyData.m_EntryFeeMax;
            if (piggyData.m_BillPrice == "pg_sku_free")
            {
                BreakCost = "Free";
            }
            else
            {
                // Builds a display price from the SKU: "pg_sku_199_x" strips to "199_x", cuts at
                // the underscore to "199", then becomes "1.99" and "$1.99"; "pg_sku_99_x" gives
                // ".99", "0.99", "$0.99".
                string cost = piggyData.m_BillPrice.Replace("pg_sku_", string.Empty);
                try
                {
                    int index = cost.IndexOf('_');
                    cost = cost.Substring(0, index);
                    cost = cost.Insert(cost.Length - 2, ".");
                    if (cost.IndexOf('.') == 0)
                    {
                        cost = cost.Insert(0, "0");
                    }
                    cost = cost.Insert(0, "$");
                }
                catch (Exception) { }
                BreakCost = cost;
            }
        }
        else
        {
            // Only MaxCoinNum is reset here; the fee and cost values keep whatever the previous
            // Update set.
            MaxCoinNum = -1;
        }
    }
    #endregion
}
