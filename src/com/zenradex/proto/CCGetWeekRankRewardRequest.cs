/*
 * Represents a request holding one optional 32-bit integer, Type, and converts it to and from the
 * protocol buffer wire format. Its Builder starts from the shared empty instance and copies it on
 * the first SetType or merge. It marks the result shared again when BuildPartial hands it out, and
 * ParseFrom runs that same path over a byte array.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCGetWeekRankRewardRequest : pb::GeneratedMessageLite<CCGetWeekRankRewardRequest, CCGetWeekRankRewardRequest.Builder> {
    private CCGetWeekRankRewardRequest() { }
    private static readonly CCGetWeekRankRewardRequest defaultInstance = new CCGetWeekRankRewardRequest();
    public static CCGetWeekRankRewardRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasType) {
        output.WriteInt32(1, "type", Type);
      }
    }
    
    /// <summary>
    /// Size cache, -1 until first read. With Type unset the size is 0 and WriteTo writes nothing;
    /// Type = 5 gives one tag byte plus one value byte, 2 in all.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasType) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static CCGetWeekRankRewardRequest ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCGetWeekRankRewardRequest, Builder> {
      private bool resultIsReadOnly;
      private CCGetWeekRankRewardRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      private CCGetWeekRankRewardRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCGetWeekRankRewardRequest original = result;
          result = new CCGetWeekRankRewardRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override CCGetWeekRankRewardRequest BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      /// <summary>
      /// Returns early when given the default instance by reference, so merging an empty message
      /// neither copies the result nor changes it; otherwise Type is overwritten only when the
      /// other message has it set.
      /// </summary>
      public override Builder MergeFrom(CCGetWeekRankRewardRequest other) {
        if (other == global::com.zenradex.proto.CCGetWeekRankRewardRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          SetType(other.Type);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 8 is field 1 with varint wire type (1 << 3 | 0). Tag 0 throws, an end-group tag
          // ends this message's read, and every other tag is skipped through ParseUnknownField.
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
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
          }
        }
        return this;
      }
      
      /// <summary>
      /// Goes through PrepareBuilder first, so calling it after BuildPartial changes a fresh copy
      /// rather than the message already returned.
      /// </summary>
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
    }
  }
}
