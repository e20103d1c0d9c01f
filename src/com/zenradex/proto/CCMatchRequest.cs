/*
 * Carries one optional 32-bit integer, ModeId, as field 1 of a protocol buffer message, with a
 * static ParseFrom that decodes it from raw bytes. The Builder fills the field through
 * copy-on-write: it starts on the shared default instance and allocates its own message only at
 * the first write.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCMatchRequest : pb::GeneratedMessageLite<CCMatchRequest, CCMatchRequest.Builder> {
    private CCMatchRequest() { }
    private static readonly CCMatchRequest defaultInstance = new CCMatchRequest();
    public static CCMatchRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    private bool hasModeId;
    private int modeId_;
    public bool HasModeId {
      get { return hasModeId; }
    }
    public int ModeId {
      get { return modeId_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasModeId) {
        output.WriteInt32(1, "mode_id", ModeId);
      }
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// ModeId = 5 costs 2 bytes (tag 8 plus one varint byte), and an unset ModeId gives 0. The -1
    /// sentinel means the sum is computed once per message.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasModeId) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, ModeId);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Decodes with a fresh builder, so a field absent from data stays unset with HasModeId false.
    /// A zero tag in data throws InvalidProtocolBufferException.
    /// </summary>
    public static CCMatchRequest ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCMatchRequest, Builder> {
      private bool resultIsReadOnly;
      private CCMatchRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Clearing the flag before MergeFrom(original) stops MergeFrom's own PrepareBuilder call
      /// from copying again.
      /// </summary>
      private CCMatchRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCMatchRequest original = result;
          result = new CCMatchRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Marks result shared, so a SetModeId afterwards copies first and the built message keeps
      /// its value.
      /// </summary>
      public override CCMatchRequest BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      public override Builder MergeFrom(CCMatchRequest other) {
        if (other == global::com.zenradex.proto.CCMatchRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasModeId) {
          SetModeId(other.ModeId);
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
            // Tag 8 is field 1 with the varint wire type (1 << 3 | 0); if the field appears twice,
            // the later value wins.
            case 8: {
              result.hasModeId = input.ReadInt32(ref result.modeId_);
              break;
            }
          }
        }
        return this;
      }
      
      public Builder SetModeId(int value) {
        PrepareBuilder();
        result.hasModeId = true;
        result.modeId_ = value;
        return this;
      }
    }
  }
}
