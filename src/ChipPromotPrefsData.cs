/*
 * Holds an id, a begin time and a time limit. Clear resets them to -1, DateTime.MinValue and -1;
 * the constructor does this, and Init sets all three.
 */
using System;

public class ChipPromotPrefsData
{
    public int id = -1;
    public DateTime beginTime = DateTime.MinValue;
    public int limitTime = -1;

    public ChipPromotPrefsData()
    {
        Clear();
    }

    public void Init(int id, DateTime beginTime, int limitTime)
    {
        this.id = id;
        this.beginTime = beginTime;
        this.limitTime = limitTime;
    }

    public void Clear()
    {
        id = -1;
        beginTime = DateTime.MinValue;
        limitTime = -1;
    }
}
