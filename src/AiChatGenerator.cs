/*
 * Picks an automatic reply emoticon id for an incoming emoticon id. GetAnswerId first classifies
 * the id by scanning the static category arrays in a fixed order (GetType), then maps that
 * category to a reply category (GetAnswerType). It then picks a random id from the reply
 * category's array through a dictionary built on first use. It returns -1 when no reply fits,
 * including ids found in no array. GetCongratulateId skips the classification and draws straight
 * from the congratulation ids.
 */
using System;
using System.Collections.Generic;

public class AiChatGenerator {

    private enum ChatType
    {
        Greeting, //打招呼
        Congratulation, //祝贺
        Depress, //沮丧
        Provocation, //挑拨
        Thank, //感谢
        ShutUp, //闭嘴
        Happy, //开心
        Sorry, //抱歉
        /// <summary>
        /// Has no dictionary entry, so any reply resolved to None makes GetAnswerId return -1.
        /// </summary>
        None, //无效
    }

    //表情与回复表情的对应关系字典
    static Dictionary<ChatType, int[]> type2IdDic;
    //打招呼表情id
    static int[] greetingIds = new int[] { 0 };
    //祝贺表情id
    static int[] congratulationIds = new int[] { 1, 6 };
    //沮丧表情ID
    static int[] depressIds = new int[] { 3,11,15 };
    //挑拨表情ID
    static int[] provocationIds = new int[] { 7,8,4 };
    //感谢祝贺的表情ID
    static int[] thankIds = new int[] { 5 };
    //闭嘴的表情ID
    static int[] shutUpIds = new int[] { 9 };
    //开心表情id
    static int[] happyIds = new int[] { 10,12,13,14,16 };
    //抱歉表情id
    static int[] sorryIds = new int[] { 2 };
    

    /// <summary>
    /// Example: id 7 is a Provocation, whose reply type is ShutUp, so the answer is 9; id 9 is
    /// ShutUp, whose reply is Happy, so the answer is one of 10, 12, 13, 14 or 16.
    /// </summary>
    public static int GetAnswerId(int id)
    {
        ChatType charType = GetAnswerType(GetType(id));
        // Built once on the first call and then reused; the dictionary holds the same array
        // objects as the static fields, so later changes to those arrays show up here.
        if (type2IdDic == null)
        {
            type2IdDic = new Dictionary<ChatType, int[]>();
            type2IdDic.Add(ChatType.Greeting, greetingIds);
            type2IdDic.Add(ChatType.Congratulation, congratulationIds);
            type2IdDic.Add(ChatType.Depress, depressIds);
            type2IdDic.Add(ChatType.Provocation, provocationIds);
            type2IdDic.Add(ChatType.Thank, thankIds);
            type2IdDic.Add(ChatType.ShutUp, shutUpIds);
            type2IdDic.Add(ChatType.Happy, happyIds);
            type2IdDic.Add(ChatType.Sorry, sorryIds);
        }
        if (type2IdDic.ContainsKey(charType))
        {
            int[] answerIds = type2IdDic[charType];
            // The integer Range excludes its upper bound, so the index runs from 0 to Length - 1.
            int ret = UnityEngine.Random.Range(0, answerIds.Length);
            return answerIds[ret];
        }
        else
        {
            return -1;
        }
    }

    /// <summary>
    /// 获取祝贺表情的ID
    /// </summary>
    /// <returns></returns>
    public static int GetCongratulateId()
    {
        // Draws 1 or 6 with equal chance, independent of the dictionary.
        int ret = UnityEngine.Random.Range(0, congratulationIds.Length);
        return congratulationIds[ret];
    }

    /// <summary>
    /// Returns the category of the first array, in the order scanned, that contains the id; the
    /// arrays as listed share no id, so the order decides nothing today.
    /// </summary>
    static ChatType GetType(int id)
    {
        for (int i = 0; i < greetingIds.Length; i++)
        {
            if (greetingIds[i] == id)
            {
                return ChatType.Greeting;
            }
        }
        for (int i = 0; i < congratulationIds.Length; i++)
        {
            if (congratulationIds[i] == id)
            {
                return ChatType.Congratulation;
            }
        }
        for (int i = 0; i < depressIds.Length; i++)
        {
            if (depressIds[i] == id)
            {
                return ChatType.Depress;
            }
        }
        for (int i = 0; i < provocationIds.Length; i++)
        {
            if (provocationIds[i] == id)
            {
                return ChatType.Provocation;
            }
        }
        for (int i = 0; i < thankIds.Length; i++)
        {
            if (thankIds[i] == id)
            {
                return ChatType.Thank;
            }
        }
        for (int i = 0; i < shutUpIds.Length; i++)
        {
            if (shutUpIds[i] == id)
            {
                return ChatType.ShutUp;
            }
        }
        for (int i = 0; i < happyIds.Length; i++)
        {
            if (happyIds[i] == id)
            {
                return ChatType.Happy;
            }
        }
        for (int i = 0; i < sorryIds.Length; i++)
        {
            if (sorryIds[i] == id)
            {
                return ChatType.Sorry;
            }
        }
        // Ids outside every array, such as negative ones, fall here and end as -1 in GetAnswerId.
        return ChatType.None;
    }

    /// <summary>
    /// Depress, Thank, Happy and Sorry get no reply; a greeting is answered with a greeting, a
    /// congratulation with thanks, a provocation with "shut up", and "shut up" with a happy face.
    /// </summary>
    static ChatType GetAnswerType(ChatType type)
    {
        switch (type)
        {
            case ChatType.Greeting:
                return ChatType.Greeting;
            case ChatType.Congratulation:
                return ChatType.Thank;
            case ChatType.Depress:
                return ChatType.None;
            case ChatType.Provocation:
                return ChatType.ShutUp;
            case ChatType.Thank:
                return ChatType.None;
            case ChatType.ShutUp:
                return ChatType.Happy;
            case ChatType.Happy:
                return ChatType.None;
            case ChatType.Sorry:
                return ChatType.None;
            case ChatType.None:
                return ChatType.None;
            default:
                // Only a ChatType value outside the named members reaches this branch.
                return ChatType.Happy;
        }
    }
}
