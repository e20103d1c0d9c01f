using UnityEngine;
using System;

public class ActivityData : ConfigData
{
    public int m_Id;
    public string m_name;
    public long m_StartTime;
    public long m_Duration;
    public string m_Target;
    public string m_TargetDes;
    public string m_Rewards;

    public int RewardType;
    public int RewardId;
    public int RewardNum;


    private static ActivityData[] datas;

    public ActivityData() { }

    public ActivityData(string name) : base(name) { }

    public static int NUM = 20;

    public override void LoadData()
    {
        try
        {
            string[] content;
            if (IsExternalValid)
            {
                content = TxtReadUtil.ReadExternalFileBySplit(ExternalPath, TxtReadUtil.SPS);
            }
            else
            {
                content = TxtReadUtil.ReadFromFileInResourcesBySplit(InternalPath, TxtReadUtil.SPS);

                // The flag is set before the copy, so the next load reads the external file.
                IsExternalValid = true;
                VALVIVIO.ResourceManager.AssetUpdateManager.Instance.CopyInternalToExternal(InternalPath, ExternalPath);
            }

            if (content == null || content.Length == 0)
                return;

            // Thousands separators are removed before parsing, so "1,200" becomes 1200.
            content[1] = content[1].Replace(",", string.Empty);
            int num = Convert.ToInt32(content[1]);

            // The static array is reallocated only on the first load or when the row count
            // changes. NUM records the count from the last load.
            if (datas == null || num != NUM)
            {
                datas = new ActivityData[num];
                NUM = num;
            }
            ActivityData test = new ActivityData();
            int startIndex = 2;


            object[] objs = ParseData.ParseObjects(test.GetType(), content, startIndex, num);
            for (int i = 0; i < objs.Length; i++)
            {
                datas[i] = (ActivityData)objs[i];

                // For example, "1%1001%5" gives type 1, id 1001 and amount 5. A string with fewer
                // than three parts leaves all three reward fields at 0.
                string[] rewardStrs = datas[i].m_Rewards.Split(new char[] { '%' });
                if (rewardStrs.Length < 3)
                    continue;
                datas[i].RewardType = Convert.ToInt32(rewardStrs[0]);//'%'0类型
                datas[i].RewardId = Convert.ToInt32(rewardStrs[1]);//'%'1ID
                datas[i].RewardNum = Convert.ToInt32(rewardStrs[2]);//'%'2数量
            }

        }
        catch (Exception e)
        {
            Debug.LogWarning(e);
            // On failure, when TRY_LOD is set, it marks the external copy invalid and reloads from
            // the built-in resource, once.
            if (!TRY_LOD)
                return;

            IsExternalValid = false;
            TRY_LOD = false;
            LoadData();
            // The flag is restored after the single retry, so a later load can fall back again.
            TRY_LOD = true;
        }
    }

    public static ActivityData GetData(int id)
    {
        // This is a linear scan that returns the first row whose m_Id matches, or null if none
        // does.
        for (int i = 0; i < datas.Length; ++i)
        {
            if (datas[i].m_Id == id)
            {
                return datas[i];
            }
        }
        return null;
    }
} 
