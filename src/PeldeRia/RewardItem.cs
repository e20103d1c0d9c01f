/*
 * Parses reward strings from a data table into RewardItem objects whose quantity is either fixed
 * or a min/max range. ConvertItems splits the multi-item string on "%%" and passes each piece to
 * ConvertItem, which splits on '%' for type, id and quantity. When the quantity contains '#', it
 * is read as two bounds instead of a single number. A parse failure in one entry is logged and
 * leaves null for that entry.
 */
using UnityEngine;

namespace PeldeRia
{
    namespace GameItem
    {
        /// <summary>
        /// 奖励物品，数量可以为随机的，也可以确定的，由数量标识
        /// </summary>
        public class RewardItem : GameItem
        {
            private const string LOG_TAG = "RewardItem";

            /// <summary>
            /// 数量随机时，最小数量
            /// </summary>
            public int MinNum{
                get;
                set;

            }
            /// <summary>
            /// 数量随机时，最大数量
            /// </summary>
            public int MaxNum{
                get;
                set;
            }
            /// <summary>
            /// 数量是否为随机数
            /// </summary>
	        public bool IsRandomNum{
                get;
                set;
            }
            /// <summary>
            /// 构造函数
            /// </summary>
            public RewardItem()
            {
            }
            /// <summary>
            /// 构造函数
            /// </summary>
            /// <param name="type">物品类型</param>
            /// <param name="id">物品ID</param>
            /// <param name="num">物品数量</param>
            public RewardItem(int type, int id, int num)
                : base(type, id, num)
            {
            }
            /// <summary>
            /// 将一个表示物品的字符串转换为一个RewardItem。
            /// DataTable的物品类型用字符%分隔，多个物品用字符串分隔，如果物品的数量是不固定的是，用#分隔，比如物品的数量为1~10个，则在物品数量处为1#10
            /// </summary>
            public static RewardItem ConvertItem(string itemStr)
            {
                try
                {
                    string[] items = itemStr.Split('%');
                    if (items.Length < 3)
                    {
                        throw new System.Exception("RewardItem ConvertItem(): itemStr's format is not correct!");
                    }

                    // A '#' in the quantity field marks a random quantity; Num is then left at 0
                    // and MinNum/MaxNum carry the range.
                    bool randomNum = items[2].Contains("#");
                    int num = 0;
                    int min = 0;
                    int max = 0;
                    if (randomNum)
                    {
                        num = 0;
                        string[] randoms =items[2].Split('#');
                        // Exactly two parts are required: "1#10" gives min 1 and max 10, "1#2#3"
                        // is rejected here, and "#10" passes this check but fails when the empty
                        // first part is converted.
                        if (randoms.Length != 2)
                        {
                            throw new UnityException("RewardItem ConvertItem(): iteStr's format is not correct, no min and max num");
                        }
                        // The bounds are stored as read, with no comparison between min and max.
                        min = System.Convert.ToInt32(randoms[0]);
                        max = System.Convert.ToInt32(randoms[1]);
                    }
                    else
                    {
                        // For a fixed quantity, MinNum and MaxNum stay 0 and IsRandomNum is false.
                        num = System.Convert.ToInt32(items[2]);
                    }

                    RewardItem ri =  new RewardItem()
                    {
                        Type = System.Convert.ToInt32(items[0]),
                        Id = System.Convert.ToInt32(items[1]),
                        Num = num,
                        MinNum = min,
                        MaxNum = max,
                        IsRandomNum = randomNum,
                    };

                    return ri;

                }
                catch (System.Exception e)
                {
                    // UnityException, FormatException and a null itemStr all end here, are logged,
                    // and the method returns null.
                    SGF.Debuger.LogError(e);
                }

                return null;

            }
            /// <summary>
            /// 将一个表示多个物品的字符串转换为一个RewardItems。
            /// DataTable的物品类型用字符%分隔，多个物品用字符串分隔，如果物品的数量是不固定的是，用#分隔，比如物品的数量为1~10个，则在物品数量处为1#10
            /// </summary>
            public static RewardItem[] ConvertItems(string itemsStr)
            {
                // "30%1010000%1#10%%8%1010000%2" splits into one random-quantity entry and one
                // fixed entry; empty pieces are dropped.
                string[] itemsArray = itemsStr.Split(new string[]{"%%"},
                    System.StringSplitOptions.RemoveEmptyEntries);

                RewardItem[] itemsReturn = new RewardItem[itemsArray.Length];

                if (itemsArray.Length > 0)
                {
                    for (int i = 0; i < itemsArray.Length; ++i )
                    {
                        // A malformed entry yields null at its index without shortening the array.
                        itemsReturn[i] = ConvertItem(itemsArray[i]);
                    }
                }

                return itemsReturn;
            }
        }
    }
}
