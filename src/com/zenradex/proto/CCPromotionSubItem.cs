/*
 * Describes a promotion sub-item with full protocol buffer encode, size and decode support. It
 * holds an integer id, a 64-bit integer, three strings and a repeated list of CCPromotionObject
 * messages. Scalars carry has-flags, so unset fields are neither written nor counted, and the list
 * is written only when it has entries. The nested Builder works on a private copy that
 * BuildPartial freezes through MakeReadOnly; a later edit copies it again, so a built sub-item
 * keeps its contents. CCPromotionItem stores these as its sub-item list, and each sub-item parses
 * its own objects starting from CCPromotionObject.DefaultInstance.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  public sealed class CCPromotionSubItem : pb::GeneratedMessageLite<CCPromotionSubItem, CCPromotionSubItem.Builder> {
    private CCPromotionSubItem() { }
    /// <summary>
    /// Frozen at creation so the shared empty instance's ObjectsList cannot be appended to.
    /// </summary>
    private static readonly CCPromotionSubItem defaultInstance = new CCPromotionSubItem().MakeReadOnly();
    public static CCPromotionSubItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    private bool hasSubId;
    private int subId_;
    public bool HasSubId {
      get { return hasSubId; }
    }
    public int SubId {
      get { return subId_; }
    }
    
    /// <summary>
    /// LeftTime is the only 64-bit field in these messages. It is written with WriteInt64 and read
    /// with ReadInt64, so values beyond the int range survive a round trip.
    /// </summary>
    private bool hasLeftTime;
    private long leftTime_;
    public bool HasLeftTime {
      get { return hasLeftTime; }
    }
    public long LeftTime {
      get { return leftTime_; }
    }
    
    /// <summary>
    /// The three string fields are independent: setting ResourceUrl says nothing about Md5 or
    /// ResourceName.
    /// </summary>
    private bool hasResourceUrl;
    private string resourceUrl_ = "";
    public bool HasResourceUrl {
      get { return hasResourceUrl; }
    }
    public string ResourceUrl {
      get { return resourceUrl_; }
    }
    
    private bool hasMd5;
    private string md5_ = "";
    public bool HasMd5 {
      get { return hasMd5; }
    }
    public string Md5 {
      get { return md5_; }
    }
    
    private bool hasResourceName;
    private string resourceName_ = "";
    public bool HasResourceName {
      get { return hasResourceName; }
    }
    public string ResourceName {
      get { return resourceName_; }
    }
    
    private pbc::PopsicleList<global::com.zenradex.proto.CCPromotionObject> objects_ = new pbc::PopsicleList<global::com.zenradex.proto.CCPromotionObject>();
    public scg::IList<global::com.zenradex.proto.CCPromotionObject> ObjectsList {
      get { return objects_; }
    }
    public int ObjectsCount {
      get { return objects_.Count; }
    }
    public global::com.zenradex.proto.CCPromotionObject GetObjects(int index) {
      return objects_[index];
    }
    
    /// <summary>
    /// Fields go out in ascending number from 1 to 6, with the object list last. Unset scalars and
    /// an empty list add no bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasSubId) {
        output.WriteInt32(1, "sub_id", SubId);
      }
      if (hasLeftTime) {
        output.WriteInt64(2, "left_time", LeftTime);
      }
      if (hasResourceUrl) {
        output.WriteString(3, "resource_url", ResourceUrl);
      }
      if (hasMd5) {
        output.WriteString(4, "md5", Md5);
      }
      if (hasResourceName) {
        output.WriteString(5, "resource_name", ResourceName);
      }
      if (objects_.Count > 0) {
        output.WriteMessageArray(6, "objects", objects_);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasSubId) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, SubId);
        }
        // A small LeftTime such as 100 costs 1 tag byte + 1 value byte = 2. A negative one takes
        // ten value bytes, 11 in all.
        if (hasLeftTime) {
          size += pb::CodedOutputStream.ComputeInt64Size(2, LeftTime);
        }
        if (hasResourceUrl) {
          size += pb::CodedOutputStream.ComputeStringSize(3, ResourceUrl);
        }
        if (hasMd5) {
          size += pb::CodedOutputStream.ComputeStringSize(4, Md5);
        }
        if (hasResourceName) {
          size += pb::CodedOutputStream.ComputeStringSize(5, ResourceName);
        }
        // Each object adds its tag, a length prefix and its own size. Two objects of 6 bytes add 2
        // × (1 + 1 + 6) = 16.
        foreach (global::com.zenradex.proto.CCPromotionObject element in ObjectsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(6, element);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Only the object list needs freezing; the scalar fields stay fixed because the builder copies
    /// before any edit.
    /// </summary>
    private CCPromotionSubItem MakeReadOnly() {
      objects_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCPromotionSubItem, Builder> {
      private bool resultIsReadOnly;
      private CCPromotionSubItem result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step shared by every setter and merge. The flag is cleared before MergeFrom
      /// so the nested PrepareBuilder call returns at once.
      /// </summary>
      private CCPromotionSubItem PrepareBuilder() {
        if (resultIsReadOnly) {
          CCPromotionSubItem original = result;
          result = new CCPromotionSubItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// An already frozen result is returned as is. Otherwise the list is frozen and the flag set,
      /// so the next edit starts from a fresh copy.
      /// </summary>
      public override CCPromotionSubItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(CCPromotionSubItem other) {
        if (other == global::com.zenradex.proto.CCPromotionSubItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasSubId) {
          SetSubId(other.SubId);
        }
        if (other.HasLeftTime) {
          SetLeftTime(other.LeftTime);
        }
        if (other.HasResourceUrl) {
          SetResourceUrl(other.ResourceUrl);
        }
        if (other.HasMd5) {
          SetMd5(other.Md5);
        }
        if (other.HasResourceName) {
          SetResourceName(other.ResourceName);
        }
        // Appends the other sub-item's objects after this builder's own, so merging the same
        // sub-item twice doubles the list.
        if (other.objects_.Count != 0) {
          result.objects_.Add(other.objects_);
        }
        return this;
      }
      
      /// <summary>
      /// Tags 8 and 16 are varints for fields 1 and 2. Tags 26, 34 and 42 are the length-delimited
      /// strings of fields 3 to 5, and 50 = (6 &lt;&lt; 3) | 2 is one object.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Ends this message when it was read as a group, leaving the rest of the stream to
              // the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              result.hasSubId = input.ReadInt32(ref result.subId_);
              break;
            }
            case 16: {
              // The has-flag comes from the read's return value, as for the other scalars.
              result.hasLeftTime = input.ReadInt64(ref result.leftTime_);
              break;
            }
            case 26: {
              result.hasResourceUrl = input.ReadString(ref result.resourceUrl_);
              break;
            }
            case 34: {
              result.hasMd5 = input.ReadString(ref result.md5_);
              break;
            }
            case 42: {
              result.hasResourceName = input.ReadString(ref result.resourceName_);
              break;
            }
            case 50: {
              // Each occurrence appends one object parsed from CCPromotionObject.DefaultInstance,
              // keeping any objects already present.
              input.ReadMessageArray(tag, field_name, result.objects_, global::com.zenradex.proto.CCPromotionObject.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }
      
      public Builder SetSubId(int value) {
        PrepareBuilder();
        result.hasSubId = true;
        result.subId_ = value;
        return this;
      }
      
      public Builder SetLeftTime(long value) {
        PrepareBuilder();
        result.hasLeftTime = true;
        result.leftTime_ = value;
        return this;
      }
      
      /// <summary>
      /// Null is rejected first, leaving the builder unchanged. An empty string is stored and still
      /// sets HasResourceUrl.
      /// </summary>
      public Builder SetResourceUrl(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasResourceUrl = true;
        result.resourceUrl_ = value;
        return this;
      }
      
      public Builder SetMd5(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMd5 = true;
        result.md5_ = value;
        return this;
      }
      
      public Builder SetResourceName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasResourceName = true;
        result.resourceName_ = value;
        return this;
      }
      
      /// <summary>
      /// Objects are appended in call order, and null is refused before copy-on-write runs.
      /// </summary>
      public Builder AddObjects(global::com.zenradex.proto.CCPromotionObject value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.objects_.Add(value);
        return this;
      }
    }
  }
}
