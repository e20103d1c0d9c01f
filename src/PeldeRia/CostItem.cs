/*
 * Parses item strings from a data table into CostItem objects. ConvertItems splits a multi-item
 * string on "%%" and hands each piece to ConvertItem, which splits on '%' and reads type, id and
 * quantity as integers. A malformed entry is logged and becomes null instead of aborting the list.
 */
using System;
using UnityEngine;

namespace PeldeRia
{
    namespace GameItem
    {
        /// <summary>
        /// 消耗物品
        /// </summary>
        public class CostItem : GameItem
        {
            private const string LOG_TAG = "CostItem";
            /// <summary>
            /// 构造函数
            /// </summary>
            public CostItem()
            {
            }
            /// <summary>
            /// 将一个表示物品的字符串转换为一个CostItem。
            /// DataTable的物品类型用字符%分隔，多个物品用字符串分隔
            /// </summary>
            public static CostItem ConvertItem(string itemStr)
            {
                try
                {
                    // Fields past the third are ignored; "30%1010000%5" yields Type 30, Id
                    // 1010000, Num 5.
                    string[] items = itemStr.Split('%');
                    if (items.Length < 3)
                    {
                        // Thrown inside the try, so it is caught below; empty or null input also
                        // ends in a null result.
                        throw new System.Exception("CostItem ConvertItem(): itemStr's format is not correct!");
                    }

                    CostItem ci= new CostItem()
                    {
                        Type = System.Convert.ToInt32(items[0]),
                        Id = System.Convert.ToInt32(items[1]),
                        Num = System.Convert.ToInt32(items[2])
                    };

                    return ci;

                }
                catch (System.Exception e)
                {
                    // Any failure, including a non-numeric field rejected by Convert.ToInt32, is
                    // logged and the method falls through to return null.
                    SGF.Debuger.LogError(e);
                }

                return null;

            }


            /// <summary>
            /// 将一个表示多个物品的字符串转换为一个CostItems。
            /// DataTable的物品类型用字符%分隔，多个物品用字符串分隔
            /// 输入的格式30%1010000%5%%8%1010000%2
            /// </summary>
            public static CostItem[] ConvertItems(string itemsStr)
            {
                // RemoveEmptyEntries means an empty input gives a zero-length array.
                string[] itemsArray = itemsStr.Split(new string[] { "%%" },
                    System.StringSplitOptions.RemoveEmptyEntries);

                CostItem[] itemsReturn = new CostItem[itemsArray.Length];

                if (itemsArray.Length > 0)
                {
                    for (int i = 0; i < itemsArray.Length; ++i)
                    {
                        // A failed entry leaves null at its index, so callers must check each
                        // element.
                        itemsReturn[i] = ConvertItem(itemsArray[i]);
                    }
                }

                return itemsReturn;
            }
        }
    }
}
