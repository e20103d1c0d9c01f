/*
 * A protobuf-lite reply with an optional int result and two repeated message lists: items of
 * CCItemEx and cost_items of CCItem. The default instance and every built message have their lists
 * frozen. The Builder copies before writing and appends on merge. Each list element is parsed as a
 * nested message of the matching type.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  public sealed class CCActivityGoodsDealResponse : pb::GeneratedMessageLite<CCActivityGoodsDealResponse, CCActivityGoodsDealResponse.Builder> {
    private CCActivityGoodsDealResponse() { }
    /// <summary>
    /// Freezing the default's lists keeps the shared empty instance from ever gaining elements.
    /// </summary>
    private static readonly CCActivityGoodsDealResponse defaultInstance = new CCActivityGoodsDealResponse().MakeReadOnly();
    public static CCActivityGoodsDealResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    private pbc::PopsicleList<global::com.zenradex.proto.CCItemEx> items_ = new pbc::PopsicleList<global::com.zenradex.proto.CCItemEx>();
    public scg::IList<global::com.zenradex.proto.CCItemEx> ItemsList {
      get { return items_; }
    }
    public int ItemsCount {
      get { return items_.Count; }
    }
    public global::com.zenradex.proto.CCItemEx GetItems(int index) {
      return items_[index];
    }
    
    private pbc::PopsicleList<global::com.zenradex.proto.CCItem> costItems_ = new pbc::PopsicleList<global::com.zenradex.proto.CCItem>();
    public scg::IList<global::com.zenradex.proto.CCItem> CostItemsList {
      get { return costItems_; }
    }
    public int CostItemsCount {
      get { return costItems_.Count; }
    }
    public global::com.zenradex.proto.CCItem GetCostItems(int index) {
      return costItems_[index];
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasResult) {
        output.WriteInt32(1, "result", Result);
      }
      if (items_.Count > 0) {
        // Each element is written as its own length-delimited field, and an empty list writes
        // nothing.
        output.WriteMessageArray(2, "items", items_);
      }
      if (costItems_.Count > 0) {
        output.WriteMessageArray(3, "cost_items", costItems_);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasResult) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
        }
        // Each element adds its tag, a length prefix and its own SerializedSize. For example, a
        // 4-byte CCItem under field 3 counts 1 + 1 + 4 = 6 bytes.
        foreach (global::com.zenradex.proto.CCItemEx element in ItemsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, element);
        }
        foreach (global::com.zenradex.proto.CCItem element in CostItemsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(3, element);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Parses one complete buffer into a new frozen message. Unknown fields go to ParseUnknownField
    /// instead of failing.
    /// </summary>
    public static CCActivityGoodsDealResponse ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    private CCActivityGoodsDealResponse MakeReadOnly() {
      items_.MakeReadOnly();
      costItems_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCActivityGoodsDealResponse, Builder> {
      private bool resultIsReadOnly;
      private CCActivityGoodsDealResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag must be cleared before MergeFrom(original), because MergeFrom calls
      /// PrepareBuilder. With the flag still set, each of those calls would copy again without end.
      /// </summary>
      private CCActivityGoodsDealResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCActivityGoodsDealResponse original = result;
          result = new CCActivityGoodsDealResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override CCActivityGoodsDealResponse BuildPartial() {
        // If the instance is already frozen, the same instance is returned without freezing it
        // twice.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(CCActivityGoodsDealResponse other) {
        if (other == global::com.zenradex.proto.CCActivityGoodsDealResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          SetResult(other.Result);
        }
        if (other.items_.Count != 0) {
          // Elements of other are appended after the builder's own, so merging replies holding 2
          // and 1 items gives 3 items in that order.
          result.items_.Add(other.items_);
        }
        if (other.costItems_.Count != 0) {
          result.costItems_.Add(other.costItems_);
        }
        return this;
      }
      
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
              // An end-group tag returns at once and leaves the rest of the input unread by this
              // message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
            // Tags 18 and 26 are fields 2 and 3 with wire type 2. Each occurrence is one whole
            // nested message, parsed from the element type's default instance with the same
            // extension registry. Tag 8 carries result as a varint.
            case 18: {
              input.ReadMessageArray(tag, field_name, result.items_, global::com.zenradex.proto.CCItemEx.DefaultInstance, extensionRegistry);
              break;
            }
            case 26: {
              input.ReadMessageArray(tag, field_name, result.costItems_, global::com.zenradex.proto.CCItem.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }
      
      /// <summary>
      /// Setting result marks it present even when the value is 0, so WriteTo still writes it.
      /// </summary>
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      
      public Builder AddItems(global::com.zenradex.proto.CCItemEx value) {
        // A null element throws before PrepareBuilder runs, so the builder is left exactly as it
        // was and no copy is made.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_.Add(value);
        return this;
      }
      
      public Builder AddCostItems(global::com.zenradex.proto.CCItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.costItems_.Add(value);
        return this;
      }
    }
  }
}
