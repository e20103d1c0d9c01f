/*
 * Represents an activity reply and converts it to and from the protocol buffer wire format. It has
 * six optional scalar fields (four 32-bit, two 64-bit) and three repeated nested-message lists.
 * The lists are PopsicleList instances frozen by MakeReadOnly when BuildPartial hands out the
 * message, and the default instance is frozen from the start. A Builder collects values from
 * setters, Add calls, another message or a stream, and copies a frozen result before its first
 * change. Merging overwrites set scalars and appends list elements; WriteTo and SerializedSize
 * walk fields 1 to 9 in number order.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  public sealed class CCHandleActivityContentResponse : pb::GeneratedMessageLite<CCHandleActivityContentResponse, CCHandleActivityContentResponse.Builder> {
    private CCHandleActivityContentResponse() { }
    /// <summary>
    /// Frozen at creation, so the three lists of the shared empty message cannot be appended to
    /// through its List properties.
    /// </summary>
    private static readonly CCHandleActivityContentResponse defaultInstance = new CCHandleActivityContentResponse().MakeReadOnly();
    public static CCHandleActivityContentResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    private bool hasActivityType;
    private int activityType_;
    public bool HasActivityType {
      get { return hasActivityType; }
    }
    public int ActivityType {
      get { return activityType_; }
    }
    
    private bool hasActivityId;
    private int activityId_;
    public bool HasActivityId {
      get { return hasActivityId; }
    }
    public int ActivityId {
      get { return activityId_; }
    }
    
    /// <summary>
    /// Stored as a 64-bit integer, written with WriteInt64 and sized with ComputeInt64Size; a value
    /// of 1,000,000 takes one tag byte plus three varint bytes.
    /// </summary>
    private bool hasStartTime;
    private long startTime_;
    public bool HasStartTime {
      get { return hasStartTime; }
    }
    public long StartTime {
      get { return startTime_; }
    }
    
    private bool hasEndTime;
    private long endTime_;
    public bool HasEndTime {
      get { return hasEndTime; }
    }
    public long EndTime {
      get { return endTime_; }
    }
    
    private bool hasCoinNum;
    private int coinNum_;
    public bool HasCoinNum {
      get { return hasCoinNum; }
    }
    public int CoinNum {
      get { return coinNum_; }
    }
    
    /// <summary>
    /// The list is exposed live through ContentDataItemsList and can no longer change once
    /// MakeReadOnly has frozen it.
    /// </summary>
    private pbc::PopsicleList<global::com.zenradex.proto.CCActivityContentDataItem> contentDataItems_ = new pbc::PopsicleList<global::com.zenradex.proto.CCActivityContentDataItem>();
    public scg::IList<global::com.zenradex.proto.CCActivityContentDataItem> ContentDataItemsList {
      get { return contentDataItems_; }
    }
    public int ContentDataItemsCount {
      get { return contentDataItems_.Count; }
    }
    /// <summary>
    /// Indexes the live list directly, so an index outside 0 to ContentDataItemsCount - 1 fails
    /// with the list's range exception.
    /// </summary>
    public global::com.zenradex.proto.CCActivityContentDataItem GetContentDataItems(int index) {
      return contentDataItems_[index];
    }
    
    private pbc::PopsicleList<global::com.zenradex.proto.CCActivityExchangeDataItem> exchangeDataItems_ = new pbc::PopsicleList<global::com.zenradex.proto.CCActivityExchangeDataItem>();
    public scg::IList<global::com.zenradex.proto.CCActivityExchangeDataItem> ExchangeDataItemsList {
      get { return exchangeDataItems_; }
    }
    public int ExchangeDataItemsCount {
      get { return exchangeDataItems_.Count; }
    }
    public global::com.zenradex.proto.CCActivityExchangeDataItem GetExchangeDataItems(int index) {
      return exchangeDataItems_[index];
    }
    
    private bool hasWinCnt;
    private int winCnt_;
    public bool HasWinCnt {
      get { return hasWinCnt; }
    }
    public int WinCnt {
      get { return winCnt_; }
    }
    
    private pbc::PopsicleList<global::com.zenradex.proto.CCItem> items_ = new pbc::PopsicleList<global::com.zenradex.proto.CCItem>();
    public scg::IList<global::com.zenradex.proto.CCItem> ItemsList {
      get { return items_; }
    }
    public int ItemsCount {
      get { return items_.Count; }
    }
    public global::com.zenradex.proto.CCItem GetItems(int index) {
      return items_[index];
    }
    
    /// <summary>
    /// Fields are written in ascending field number, so win_cnt (8) comes after the two message
    /// lists (6 and 7) and before items (9). Each list element goes out as its own length-delimited
    /// record.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasActivityType) {
        output.WriteInt32(1, "activity_type", ActivityType);
      }
      if (hasActivityId) {
        output.WriteInt32(2, "activity_id", ActivityId);
      }
      if (hasStartTime) {
        output.WriteInt64(3, "start_time", StartTime);
      }
      if (hasEndTime) {
        output.WriteInt64(4, "end_time", EndTime);
      }
      if (hasCoinNum) {
        output.WriteInt32(5, "coin_num", CoinNum);
      }
      if (contentDataItems_.Count > 0) {
        output.WriteMessageArray(6, "content_data_items", contentDataItems_);
      }
      if (exchangeDataItems_.Count > 0) {
        output.WriteMessageArray(7, "exchange_data_items", exchangeDataItems_);
      }
      if (hasWinCnt) {
        output.WriteInt32(8, "win_cnt", WinCnt);
      }
      if (items_.Count > 0) {
        output.WriteMessageArray(9, "items", items_);
      }
    }
    
    /// <summary>
    /// Cached after first read. Each message element adds a tag byte, a length prefix and its own
    /// size: two content items of 4 bytes each add 2 × (1 + 1 + 4) = 12 bytes.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasActivityType) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, ActivityType);
        }
        if (hasActivityId) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, ActivityId);
        }
        if (hasStartTime) {
          size += pb::CodedOutputStream.ComputeInt64Size(3, StartTime);
        }
        if (hasEndTime) {
          size += pb::CodedOutputStream.ComputeInt64Size(4, EndTime);
        }
        if (hasCoinNum) {
          size += pb::CodedOutputStream.ComputeInt32Size(5, CoinNum);
        }
        foreach (global::com.zenradex.proto.CCActivityContentDataItem element in ContentDataItemsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(6, element);
        }
        foreach (global::com.zenradex.proto.CCActivityExchangeDataItem element in ExchangeDataItemsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(7, element);
        }
        if (hasWinCnt) {
          size += pb::CodedOutputStream.ComputeInt32Size(8, WinCnt);
        }
        foreach (global::com.zenradex.proto.CCItem element in ItemsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(9, element);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static CCHandleActivityContentResponse ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    /// <summary>
    /// Freezes all three lists in place; scalar fields need no freezing because only the Builder
    /// writes them.
    /// </summary>
    private CCHandleActivityContentResponse MakeReadOnly() {
      contentDataItems_.MakeReadOnly();
      exchangeDataItems_.MakeReadOnly();
      items_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCHandleActivityContentResponse, Builder> {
      private bool resultIsReadOnly;
      private CCHandleActivityContentResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      private CCHandleActivityContentResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCHandleActivityContentResponse original = result;
          result = new CCHandleActivityContentResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Freezes only a result the builder still owns; an already frozen result or the default
      /// instance is returned unchanged, so MakeReadOnly is not repeated.
      /// </summary>
      public override CCHandleActivityContentResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Scalars set in other overwrite this builder's values, and unset ones leave them alone.
      /// Each non-empty list is appended after the builder's existing elements.
      /// </summary>
      public override Builder MergeFrom(CCHandleActivityContentResponse other) {
        if (other == global::com.zenradex.proto.CCHandleActivityContentResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasActivityType) {
          SetActivityType(other.ActivityType);
        }
        if (other.HasActivityId) {
          SetActivityId(other.ActivityId);
        }
        if (other.HasStartTime) {
          SetStartTime(other.StartTime);
        }
        if (other.HasEndTime) {
          SetEndTime(other.EndTime);
        }
        if (other.HasCoinNum) {
          SetCoinNum(other.CoinNum);
        }
        if (other.contentDataItems_.Count != 0) {
          result.contentDataItems_.Add(other.contentDataItems_);
        }
        if (other.exchangeDataItems_.Count != 0) {
          result.exchangeDataItems_.Add(other.exchangeDataItems_);
        }
        if (other.HasWinCnt) {
          SetWinCnt(other.WinCnt);
        }
        if (other.items_.Count != 0) {
          result.items_.Add(other.items_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // Tags are field number << 3 plus wire type. 8, 16, 40 and 64 are int32 varints for fields
        // 1, 2, 5 and 8; 24 and 32 are int64 varints for fields 3 and 4. 50, 58 and 74 are
        // length-delimited messages for fields 6, 7 and 9.
        while (input.ReadTag(out tag, out field_name)) {
          switch (tag) {
            // Tag 0 can never name a valid field and aborts parsing; an end-group tag returns
            // early, and unrecognised tags are skipped through ParseUnknownField.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              result.hasActivityType = input.ReadInt32(ref result.activityType_);
              break;
            }
            case 16: {
              result.hasActivityId = input.ReadInt32(ref result.activityId_);
              break;
            }
            case 24: {
              result.hasStartTime = input.ReadInt64(ref result.startTime_);
              break;
            }
            case 32: {
              result.hasEndTime = input.ReadInt64(ref result.endTime_);
              break;
            }
            case 40: {
              result.hasCoinNum = input.ReadInt32(ref result.coinNum_);
              break;
            }
            // Each occurrence of tag 50 parses one element, with the default instance as the
            // prototype for its builder, and appends it; elements already in the list are kept.
            case 50: {
              input.ReadMessageArray(tag, field_name, result.contentDataItems_, global::com.zenradex.proto.CCActivityContentDataItem.DefaultInstance, extensionRegistry);
              break;
            }
            case 58: {
              input.ReadMessageArray(tag, field_name, result.exchangeDataItems_, global::com.zenradex.proto.CCActivityExchangeDataItem.DefaultInstance, extensionRegistry);
              break;
            }
            // Unlike the lists, a repeated win_cnt tag replaces the earlier value.
            case 64: {
              result.hasWinCnt = input.ReadInt32(ref result.winCnt_);
              break;
            }
            case 74: {
              input.ReadMessageArray(tag, field_name, result.items_, global::com.zenradex.proto.CCItem.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }
      
      public Builder SetActivityType(int value) {
        PrepareBuilder();
        result.hasActivityType = true;
        result.activityType_ = value;
        return this;
      }
      
      public Builder SetActivityId(int value) {
        PrepareBuilder();
        result.hasActivityId = true;
        result.activityId_ = value;
        return this;
      }
      
      public Builder SetStartTime(long value) {
        PrepareBuilder();
        result.hasStartTime = true;
        result.startTime_ = value;
        return this;
      }
      
      public Builder SetEndTime(long value) {
        PrepareBuilder();
        result.hasEndTime = true;
        result.endTime_ = value;
        return this;
      }
      
      public Builder SetCoinNum(int value) {
        PrepareBuilder();
        result.hasCoinNum = true;
        result.coinNum_ = value;
        return this;
      }
      
      /// <summary>
      /// Null elements are refused before the result is copied, so a failed call leaves the builder
      /// as it was.
      /// </summary>
      public Builder AddContentDataItems(global::com.zenradex.proto.CCActivityContentDataItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.contentDataItems_.Add(value);
        return this;
      }
      
      public Builder AddExchangeDataItems(global::com.zenradex.proto.CCActivityExchangeDataItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.exchangeDataItems_.Add(value);
        return this;
      }
      
      /// <summary>
      /// Setting 0 still sets HasWinCnt, so the field is written rather than omitted.
      /// </summary>
      public Builder SetWinCnt(int value) {
        PrepareBuilder();
        result.hasWinCnt = true;
        result.winCnt_ = value;
        return this;
      }
      
      /// <summary>
      /// Appends one CCItem after any already present, including items merged in or parsed earlier.
      /// </summary>
      public Builder AddItems(global::com.zenradex.proto.CCItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_.Add(value);
        return this;
      }
    }
  }
}
