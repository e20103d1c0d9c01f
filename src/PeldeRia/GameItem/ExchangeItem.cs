/*
 * Holds game items as a type, id and count, and parses them from text. One item is three integers
 * joined by '%', and items are joined by "%%". ConvertItem logs any parsing error and returns
 * null. ConvertItems returns one slot per non-empty piece, so an entry that fails to parse becomes
 * a null element rather than being dropped.
 */
using System;
using PeldeRia.GameItem;

namespace PeldeRia.GameItem
{
    public abstract class GameItem
    {
        protected GameItem()
        {
        }

        protected GameItem(int type, int id, int num)
        {
            Type = type;
            Id = id;
            Num = num;
        }

        public int Type { get; set; }
        public int Id { get; set; }
        public int Num { get; set; }
    }

    public class ExchangeItem : GameItem
    {
        private const string LOG_TAG = "ExchangeItem";

        public static ExchangeItem ConvertItem(string itemStr)
        {
            try
            {
                // "1%1001%5" gives Type 1, Id 1001 and Num 5; any fields after the third are
                // ignored.
                string[] items = itemStr.Split('%');
                if (items.Length < 3)
                {
                    throw new Exception("ExchangeItem ConvertItem(): itemStr's format is not correct!");
                }

                // A field that is not numeric makes Convert.ToInt32 throw, which the catch below
                // turns into a logged null.
                var e = new ExchangeItem { Type = Convert.ToInt32(items[0]), Id = Convert.ToInt32(items[1]), Num = Convert.ToInt32(items[2]) };

                return e;
            }
            catch (Exception e)
            {
                SGF.Debuger.LogError(e);
                return null;
            }
        }

        public static ExchangeItem[] ConvertItems(string itemsStr)
        {
            // "1%2%3%%4%5%6" splits into two items. RemoveEmptyEntries drops empty pieces, so an
            // empty string gives an empty array.
            string[] itemStrs = itemsStr.Split(new string[] { "%%" }, StringSplitOptions.RemoveEmptyEntries);
            var items = new ExchangeItem[itemStrs.Length];

            if (itemStrs.Length > 0)
            {
                for (int i = 0; i < itemStrs.Length; i++)
                {
                    items[i] = ConvertItem(itemStrs[i]);
                }
            }

            return items;
        }
    }
}
