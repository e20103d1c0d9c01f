/*
 * Carries an optional int32 Result as field 1 and an optional nested CCItem as field 2, and
 * converts them to and from protobuf wire bytes. The Builder follows the same copy-on-write
 * pattern as the plain messages. When an item is already present, the nested item is merged rather
 * than replaced, both in MergeFrom(other) and when field 2 appears in a stream. SetItem is the
 * only place that stores an item and it checks for null first, so hasItem being true goes with a
 * non-null item_.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCSpinGetBonusResponse : pb::GeneratedMessageLite<CCSpinGetBonusResponse, CCSpinGetBonusResponse.Builder> {
    private CCSpinGetBonusResponse() { }
    private static readonly CCSpinGetBonusResponse defaultInstance = new CCSpinGetBonusResponse();
    public static CCSpinGetBonusResponse DefaultInstance {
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
    
    private bool hasItem;
    private global::com.zenradex.proto.CCItem item_;
    public bool HasItem {
      get { return hasItem; }
    }
    public global::com.zenradex.proto.CCItem Item {
      // Never returns null: an unset item reads as CCItem.DefaultInstance, so callers must use
      // HasItem to tell absent from empty.
      get { return item_ ?? global::com.zenradex.proto.CCItem.DefaultInstance; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasResult) {
        output.WriteInt32(1, "result", Result);
      }
      if (hasItem) {
        output.WriteMessage(2, "item", Item);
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
        if (hasItem) {
          // Counts the one-byte tag, the length prefix and the nested message's own
          // SerializedSize, so a nested item of 3 bytes adds 5.
          size += pb::CodedOutputStream.ComputeMessageSize(2, Item);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static CCSpinGetBonusResponse ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCSpinGetBonusResponse, Builder> {
      private bool resultIsReadOnly;
      private CCSpinGetBonusResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      private CCSpinGetBonusResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCSpinGetBonusResponse original = result;
          result = new CCSpinGetBonusResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override CCSpinGetBonusResponse BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      public override Builder MergeFrom(CCSpinGetBonusResponse other) {
        if (other == global::com.zenradex.proto.CCSpinGetBonusResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          SetResult(other.Result);
        }
        if (other.HasItem) {
          // If an item is already set, the two items are combined through CCItem's own builder and
          // the result stored; otherwise other's item instance is stored as it is.
          SetItem(result.hasItem ? result.item_.ToBuilder().MergeFrom(other.Item).BuildPartial() : other.Item);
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
            // Tag 18 is field 2 with wire type 2, a length-prefixed message; seeding the
            // sub-builder with the current item makes a second occurrence of field 2 merge into
            // the first instead of replacing it.
            case 18: {
              global::com.zenradex.proto.CCItem.Builder subBuilder = global::com.zenradex.proto.CCItem.CreateBuilder();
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
      
      public Builder SetItem(global::com.zenradex.proto.CCItem value) {
        // The null check comes before PrepareBuilder, so a null argument fails before the builder
        // makes its copy.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = value;
        return this;
      }
    }
  }
}
