/*
 * Carries two optional int32 values, Result (field 1) and CueId (field 2), as a protocol buffers
 * message and moves them to and from the wire format. Values reach an instance only through the
 * nested Builder, whose setters and MergeFrom overloads share one copy-on-write result. ParseFrom
 * drives that builder from a byte array. WriteTo and SerializedSize test the same Has flags, so
 * the cached size matches the bytes written.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCComposeCueResponse : pb::GeneratedMessageLite<CCComposeCueResponse, CCComposeCueResponse.Builder> {
    private CCComposeCueResponse() { }
    /// <summary>
    /// Has no field set, so it serializes to zero bytes. Builders start from it, and merges compare
    /// against it.
    /// </summary>
    private static readonly CCComposeCueResponse defaultInstance = new CCComposeCueResponse();
    public static CCComposeCueResponse DefaultInstance {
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
    
    private bool hasCueId;
    private int cueId_;
    public bool HasCueId {
      get { return hasCueId; }
    }
    public int CueId {
      get { return cueId_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasResult) {
        output.WriteInt32(1, "result", Result);
      }
      if (hasCueId) {
        output.WriteInt32(2, "cue_id", CueId);
      }
    }
    
    /// <summary>
    /// Computed once and then kept. -1 means not yet computed, because 0 is the real size of a
    /// message with neither field set.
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
        if (hasCueId) {
          // Example: Result 1 and CueId 1000 give 2 + 3 = 5 bytes, since 1000 needs two varint
          // bytes.
          size += pb::CodedOutputStream.ComputeInt32Size(2, CueId);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static CCComposeCueResponse ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCComposeCueResponse, Builder> {
      private bool resultIsReadOnly;
      private CCComposeCueResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Every setter and both MergeFrom overloads call this first. If result is DefaultInstance,
      /// the MergeFrom call on the fresh copy returns at once on its reference check. Otherwise the
      /// old field values are copied across through the setters.
      /// </summary>
      private CCComposeCueResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCComposeCueResponse original = result;
          result = new CCComposeCueResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override CCComposeCueResponse BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      /// <summary>
      /// Copies only the fields that other has set. Those overwrite this builder's values, and the
      /// other fields stay as they were. Merging DefaultInstance returns early without copying
      /// result, even when result is currently shared.
      /// </summary>
      public override Builder MergeFrom(CCComposeCueResponse other) {
        if (other == global::com.zenradex.proto.CCComposeCueResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          SetResult(other.Result);
        }
        if (other.HasCueId) {
          SetCueId(other.CueId);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A later occurrence of the same tag overwrites the earlier value. Unknown tags are
          // handed to ParseUnknownField instead of failing the parse.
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
              result.hasCueId = input.ReadInt32(ref result.cueId_);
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
      
      public Builder SetCueId(int value) {
        PrepareBuilder();
        result.hasCueId = true;
        result.cueId_ = value;
        return this;
      }
    }
  }
}
