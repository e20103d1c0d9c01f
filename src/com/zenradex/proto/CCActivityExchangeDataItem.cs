/*
 * A protobuf-lite message carrying an int id and an int exhange_times as optional fields with
 * has-flags. Its Builder copies the shared default before the first write. Parsing, writing and
 * size counting all use the same field numbers, 1 and 2.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCActivityExchangeDataItem : pb::GeneratedMessageLite<CCActivityExchangeDataItem, CCActivityExchangeDataItem.Builder> {
    private CCActivityExchangeDataItem() { }
    private static readonly CCActivityExchangeDataItem defaultInstance = new CCActivityExchangeDataItem();
    public static CCActivityExchangeDataItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    private bool hasId;
    private int id_;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    private bool hasExhangeTimes;
    private int exhangeTimes_;
    public bool HasExhangeTimes {
      get { return hasExhangeTimes; }
    }
    public int ExhangeTimes {
      get { return exhangeTimes_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // A field set to 0 is still written, because the has-flag decides and not the value.
      if (hasId) {
        output.WriteInt32(1, "id", Id);
      }
      if (hasExhangeTimes) {
        output.WriteInt32(2, "exhange_times", ExhangeTimes);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        // The size is cached after the first read. For example, Id = 1 and ExhangeTimes = 300 give
        // 2 + 3 = 5 bytes, because 300 needs two varint bytes. A negative int32 takes ten value
        // bytes.
        if (size != -1) return size;
        
        size = 0;
        if (hasId) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
        }
        if (hasExhangeTimes) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, ExhangeTimes);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCActivityExchangeDataItem, Builder> {
      private bool resultIsReadOnly;
      private CCActivityExchangeDataItem result;
      
      /// <summary>
      /// A new builder points at the shared default and is marked read-only, so that instance is
      /// copied rather than written on the first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      private CCActivityExchangeDataItem PrepareBuilder() {
        if (resultIsReadOnly) {
          CCActivityExchangeDataItem original = result;
          result = new CCActivityExchangeDataItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override CCActivityExchangeDataItem BuildPartial() {
        // There are no lists to freeze here, so only the flag is set. A later setter makes a new
        // copy and leaves the returned message as it is.
        resultIsReadOnly = true;
        return result;
      }
      
      public override Builder MergeFrom(CCActivityExchangeDataItem other) {
        if (other == global::com.zenradex.proto.CCActivityExchangeDataItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          SetId(other.Id);
        }
        if (other.HasExhangeTimes) {
          SetExhangeTimes(other.ExhangeTimes);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 8 is field 1 and tag 16 is field 2, both varints (field number times 8 plus wire
          // type 0). Tag 0 throws, an end-group tag ends the read early, and any other tag goes
          // through ParseUnknownField.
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
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasExhangeTimes = input.ReadInt32(ref result.exhangeTimes_);
              break;
            }
          }
        }
        return this;
      }
      
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      
      public Builder SetExhangeTimes(int value) {
        PrepareBuilder();
        result.hasExhangeTimes = true;
        result.exhangeTimes_ = value;
        return this;
      }
    }
  }
}
