/*
 * Holds one mail item for the client. ConvertFrom copies the fields of a CCMailItemEx's Item into
 * a new MailData. Two lazily built properties derive display data from the raw values:
 * CreateTimeStr turns the CreateTime timestamp into yyyy/MM/dd text, and Attaches parses
 * AttachmentStr into Attachment values. Each caches its result in a private field on its first
 * successful read, and HasAttaches goes through Attaches.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.zenradex.proto;

public class MailData
{
    #region Property
    public string UserId { get; set; }
    public long CreateTime { get; set; }

    /// <summary>
    /// Filled on the first read that sees a positive CreateTime, and returned unchanged on every
    /// read after that.
    /// </summary>
    private string createTimeStr = string.Empty;
    public string CreateTimeStr
    {
        get
        {
            if (string.IsNullOrEmpty(createTimeStr))
            {
                // A zero or negative time gives an empty string without filling the cache, so a
                // later read tries again.
                if (CreateTime <= 0)
                {
                    return string.Empty;
                }
                createTimeStr = TimeUtil.TimeStamp2UtcDateTime(CreateTime).ToString("yyyy/MM/dd");
            }
            return createTimeStr;
        }
    }
    public string Subject { get; set; }
    public string Content { get; set; }
    public int Type { get; set; }
    public int SubType { get; set; }
    public string AttachmentStr { get; set; }

    private List<Attachment> attaches;
    public List<Attachment> Attaches
    {
        get
        {
            // An empty cached list counts as not yet parsed, so a string whose entries were all
            // malformed is parsed again on every read.
            if (attaches == null || attaches.Count == 0)
            {
                if (string.IsNullOrEmpty(AttachmentStr))
                {
                    return null;
                }
                attaches = new List<Attachment>(3);
                // Entries are split on "%%" and each holds type%id%count; for example
                // "1%100%5%%2%7%1" gives Type 1 Id 100 Num 5 and Type 2 Id 7 Num 1.
                string[] array = AttachmentStr.Split(new string[] { "%%" }, StringSplitOptions.RemoveEmptyEntries);
                if (array.Length == 0)
                {
                    return null;
                }
                for (int i = 0; i < array.Length; i++)
                {
                    string[] array2 = array[i].Split('%');
                    // An entry without exactly three fields is skipped silently, and one with a
                    // non-integer field is logged and skipped below, so only valid entries are
                    // kept.
                    if (array2.Length != 3)
                    {
                        continue;
                    }
                    try
                    {
                        int type = Convert.ToInt32(array2[0]);
                        int id = Convert.ToInt32(array2[1]);
                        int count = Convert.ToInt32(array2[2]);
                        Attachment attachment = new Attachment
                        {
                            Type = type,
                            Id = id,
                            Num = count
                        };
                        attaches.Add(attachment);
                    }
                    catch (Exception e)
                    {
                        Debug.LogError("Convert Attachment failed, " + e);
                    }
                }
            }
            return attaches;
        }
    }

    public bool HasAttaches
    {
        get
        {
            // Covers both the null returned for an empty AttachmentStr and a list with no valid
            // entries.
            return Attaches != null && Attaches.Count > 0;
        }
    }

    public string SenderId { get; set; }
    public string SenderName { get; set; }
    public int ValidDuration { get; set; }
    public int Status { get; set; }
    public int DeleteType { get; set; }

    public struct Attachment
    {
        public int Type 
        { 
            get; 
            set; 
        }
        public int Id 
        { 
            get; 
            set; 
        }
        public int Num 
        { 
            get; 
            set; 
        }
    }
    #endregion

    /// <summary>
    /// Returns null for a null source; two names differ on the way, as Item.ValidTime goes to
    /// ValidDuration and Item.State goes to Status.
    /// </summary>
    public static MailData ConvertFrom(CCMailItemEx srcData)
    {
        if (srcData == null)
        {
            return null;
        }
        MailData mail = new MailData
        {
            UserId = srcData.Item.UserId,
            CreateTime = srcData.Item.Time,
            Subject = srcData.Item.Subject,
            Content = srcData.Item.Content,
            Type = srcData.Item.Type,
            SubType = srcData.Item.SubType,
            AttachmentStr = srcData.Item.Attachment,
            SenderId = srcData.Item.SenderId,
            SenderName = srcData.Item.SenderName,
            ValidDuration = srcData.Item.ValidTime,
            DeleteType = srcData.Item.DeleteType,
            Status = srcData.Item.State
        };
        return mail;
    }
}
