/*
 * Carries one optional 32-bit integer, BoxId, as field 1 of a protocol buffer message, with a
 * static ParseFrom that decodes it from raw bytes. Its Builder writes into a private copy of the
 * message, made at the first setter or merge, so built messages and the shared default stay
 * unchanged.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCOpenBoxRequest : pb::GeneratedMessageLite<CCOpenBoxRequest, CCOpenBoxRequest.Builder> {
    private CCOpenBoxRequest() { }
    private static readonly CCOpenBoxRequest defaultInstance = new CCOpenBoxRequest();
    public static CCOpenBoxRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    private bool hasBoxId;
    private int boxId_;
    public bool HasBoxId {
      get { return hasBoxId; }
    }
    public int BoxId {
      get { return boxId_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasBoxId) {
        output.WriteInt32(1, "box_id", BoxId);
      }
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// BoxId = 300 needs two varint bytes, so the size is 1 + 2 = 3; the result is cached after the
    /// first call.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasBoxId) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, BoxId);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Builds from a fresh builder, so BoxId keeps HasBoxId false when data lacks field 1. A zero
    /// tag throws InvalidProtocolBufferException.
    /// </summary>
    public static CCOpenBoxRequest ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCOpenBoxRequest, Builder> {
      private bool resultIsReadOnly;
      private CCOpenBoxRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The copy is made only while result is shared. The flag is cleared before the merge,
      /// because MergeFrom would otherwise call back into this step.
      /// </summary>
      private CCOpenBoxRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCOpenBoxRequest original = result;
          result = new CCOpenBoxRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override CCOpenBoxRequest BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      /// <summary>
      /// Merging a message whose BoxId is unset leaves the builder's BoxId as it was; a set one
      /// replaces it.
      /// </summary>
      public override Builder MergeFrom(CCOpenBoxRequest other) {
        if (other == global::com.zenradex.proto.CCOpenBoxRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasBoxId) {
          SetBoxId(other.BoxId);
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
            // Tag 8 is field 1 as a varint. Other tags, apart from zero and end-group, go to
            // ParseUnknownField.
            case 8: {
              result.hasBoxId = input.ReadInt32(ref result.boxId_);
              break;
            }
          }
        }
        return this;
      }
      
      public Builder SetBoxId(int value) {
        PrepareBuilder();
        result.hasBoxId = true;
        result.boxId_ = value;
        return this;
      }
    }
  }
}
