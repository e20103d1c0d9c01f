/*
 * Holds a reply with an optional int result (field 1), an optional int type (field 2) and an
 * optional CCItem sub-message (field 3), and converts it to and from the protobuf wire format. The
 * nested Builder writes into a private instance and returns it from BuildPartial. It copies that
 * instance before any later change. Merging overwrites the int fields and combines the item field
 * by field; ResultCode and ItemParam.Type only name int values.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCGetRewardResponse : pb::GeneratedMessageLite<CCGetRewardResponse, CCGetRewardResponse.Builder> {
    private CCGetRewardResponse() { }
    private static readonly CCGetRewardResponse defaultInstance = new CCGetRewardResponse();
    public static CCGetRewardResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// SUCCESSFUL is 0, which is also what Result returns when the field is absent. HasResult tells
    /// the two apart.
    /// </summary>
    public static class ResultCode {
      public const int SUCCESSFUL = 0;
    }
    /// <summary>
    /// These are named values only. This class never compares Type or Item against them.
    /// </summary>
    public static class ItemParam {
      public static class Type {
        public const int CHIP = 0;
        public const int GOLD = 1;
        public const int MONTH_CARD = 2;
      }
    }
    
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    private bool hasItem;
    private global::com.zenradex.proto.CCItem item_;
    public bool HasItem {
      get { return hasItem; }
    }
    public global::com.zenradex.proto.CCItem Item {
      // Never null: an unset item reads as the empty CCItem default, so check HasItem to tell
      // whether one was sent.
      get { return item_ ?? global::com.zenradex.proto.CCItem.DefaultInstance; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasResult) {
        output.WriteInt32(1, "result", Result);
      }
      if (hasType) {
        output.WriteInt32(2, "type", Type);
      }
      if (hasItem) {
        output.WriteMessage(3, "item", Item);
      }
    }
    
    /// <summary>
    /// Example: Result 0, Type 1 and an item with a 4-byte body give 2 + 2 + (1 + 1 + 4) = 10
    /// bytes. The result is cached, with -1 meaning not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasResult) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
        }
        if (hasType) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
        }
        if (hasItem) {
          size += pb::CodedOutputStream.ComputeMessageSize(3, Item);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static CCGetRewardResponse ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCGetRewardResponse, Builder> {
      private bool resultIsReadOnly;
      private CCGetRewardResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      private CCGetRewardResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCGetRewardResponse original = result;
          result = new CCGetRewardResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override CCGetRewardResponse BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      public override Builder MergeFrom(CCGetRewardResponse other) {
        if (other == global::com.zenradex.proto.CCGetRewardResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          SetResult(other.Result);
        }
        if (other.HasType) {
          SetType(other.Type);
        }
        if (other.HasItem) {
          // If an item is already set, it is merged with the incoming one through a CCItem
          // builder. If it is unset, it takes the incoming reference as is.
          SetItem(result.hasItem ? result.item_.ToBuilder().MergeFrom(other.Item).BuildPartial() : other.Item);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // Tags 8 and 16 are varints for fields 1 and 2. Tag 26 is field 3 with wire type 2 (3 << 3
        // | 2), a length-delimited sub-message.
        while (input.ReadTag(out tag, out field_name)) {
          switch (tag) {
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
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
            case 16: {
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 26: {
              global::com.zenradex.proto.CCItem.Builder subBuilder = global::com.zenradex.proto.CCItem.CreateBuilder();
              // Merging the current item first means a second field 3 in the stream combines with
              // the first instead of replacing it.
              if (result.hasItem) {
                subBuilder.MergeFrom(result.Item);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SetItem(subBuilder.BuildPartial());
              break;
            }
          }
        }
        return this;
      }
      
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      
      /// <summary>
      /// Null is rejected before PrepareBuilder runs, so a failed call does not trigger a copy or
      /// change the builder.
      /// </summary>
      public Builder SetItem(global::com.zenradex.proto.CCItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = value;
        return this;
      }
    }
  }
}
