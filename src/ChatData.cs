/*
 * Loads chat phrase rows (text plus a pack id) into a public static array, using the same
 * external-or-bundled read, header count and single fallback retry as the other config loaders.
 * GetChatDataById searches rows by their m_Id value rather than by position, so row order in the
 * file does not affect lookups.
 */
using UnityEngine;
using PeldeRia;
using System;
using VALVIVIO.ResourceManager;

public class ChatData : ConfigData
{
    public static ChatData[] datas;
    public int m_Id;
    public string m_Talking;
    public int m_PackId;
    public ChatData() : base()
    {
    }
    public ChatData(string name)
        : base(name)
    {
    }

    public static int NUM = 17;
    public override void LoadData()
    {
        try
        {
            string[] confLineArray;
            if (IsExternalValid)
            {
                confLineArray = TxtReadUtil.ReadExternalFileBySplit(ExternalPath, TxtReadUtil.SPS);
            }
            else
            {
                confLineArray = TxtReadUtil.ReadFromFileInResourcesBySplit(InternalPath, TxtReadUtil.SPS);
                // Marks the external copy valid as soon as the bundled file is read, so the next
                // LoadData reads ExternalPath.
                IsExternalValid = true;
                AssetUpdateManager.Instance.CopyInternalToExternal(InternalPath, ExternalPath);
            }
            if (confLineArray == null || confLineArray.Length == 0)
            {
                return;
            }
            confLineArray[1] = confLineArray[1].Replace(",", string.Empty);
            int len = System.Convert.ToInt32(confLineArray[1]);
            if (datas == null || len != NUM)
            {
                datas = new ChatData[len];
                NUM = len;
            }

            ChatData data = new ChatData();
            int offset = 2;
            object[] array = ParseData.ParseObjects(data.GetType(), confLineArray, offset, len);
            for (int i = 0; i < array.Length; i++)
            {
                datas[i] = (ChatData)array[i];
            }
        }
        catch (Exception ex)
        {
            Debug.LogWarning(ex);
            // Clearing TRY_LOD before the recursive call limits the fallback to one attempt; it is
            // restored afterward for later loads.
            if (TRY_LOD)
            {
                IsExternalValid = false;
                TRY_LOD = false;
                LoadData();
                TRY_LOD = true;
            }
        }
    }

    public static ChatData GetChatDataById(int id)
    {
        // The linear scan returns the first row whose m_Id matches; on a miss it logs an error and
        // returns null.
        for (int i = 0; i < datas.Length; i++)
        {
            if (datas[i].m_Id == id)
            {
                return datas[i];
            }
        }

        Debug.LogError("GetChatDataById--Id not found!!");
        return null;
    }

    public string toString()
    {
        return " m_id=" + m_Id;
    }
}
