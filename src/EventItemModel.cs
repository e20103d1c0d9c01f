/*
 * Holds one event's header data and its redeemable items, built from a list of reward data.
 * UpdateRedeem forwards new progress and collected state to the matching item models.
 */
using System.Collections.Generic;
using com.zenradex.proto;

public class EventItemModel
{
    /// <summary>
    /// With null datas the constructor returns before assigning anything, leaving numbers at zero
    /// and Name, Info and RedeemItemModels null.
    /// </summary>
    public EventItemModel(int id, int type, string name,string info, long startTime, long endTime, List<EventRewardsData> datas, bool isNext)
    {
        if (datas == null)
        {
            return;
        }
        Id = id;
        Type = type;
        Name = name;
        Info = info;
        IsNext = isNext;
        StartTime = startTime;
        EndTime = endTime;
        RedeemItemModels = new List<EventRedeemItemModel>(datas.Count);
        for (int i = 0; i < datas.Count; i++)
        {
            EventRedeemItemModel model = new EventRedeemItemModel(datas[i]);
            RedeemItemModels.Add(model);
        }
    }

    public int Id { get; private set; }
    public int Type { get; private set; }
    public string Name { get; private set; }
    public string Info { get; private set;}
    public long StartTime { get; private set; }
    public long EndTime { get; private set; }
    public List<EventRedeemItemModel> RedeemItemModels { get; set; }
    public bool CanShow { get; set; }
    public bool IsNext { get; private set; }

    /// <summary>
    /// Every item with a matching Id is updated, not only the first; an unknown id changes nothing.
    /// </summary>
    public void UpdateRedeem(int id, int progress, bool collected)
    {
        for (int i = 0; i < RedeemItemModels.Count; i++)
        {
            if (RedeemItemModels[i].Id == id)
            {
                RedeemItemModels[i].Update(progress,collected);
            }
        }
    }
}
