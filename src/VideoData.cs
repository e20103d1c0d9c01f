/*
 * State for rewarded videos: a view index, the next refresh time, and a default list of four
 * reward items. Item is a plain type/id/num triple.
 */
using System.Collections.Generic;

public class VideoData
{
    public int nth;
    public long next_refresh_time;
    public List<Item> reward_items;

    public VideoData()
    {
        nth = 0;
        next_refresh_time = 0;
        reward_items = new List<Item>();
        reward_items.Add(new Item(0, 0, 100));
        reward_items.Add(new Item(1, 0, 1));
        reward_items.Add(new Item(0, 0, 150));
        reward_items.Add(new Item(1, 0, 2));
    }

    public bool CanWatchVideo()
    {
        bool condition01 = next_refresh_time < TimeUtil.CurrentTimeMills_Server();
        // Either condition is enough. Because nth starts at 0, a new instance always allows a
        // video, even before the refresh time has passed.
        bool condition02 = nth > -1;
        return condition01 || condition02;
    }
}

public class Item
{
    public int type;
    public int id;
    public int num;

    public Item()
    {
    }

    public Item(int type, int id, int num)
    {
        this.type = type;
        this.id = id;
        this.num = num;
    }
}
