/*
 * Carries two optional int32 values, Result (field 1) and OperateType (field 2), as a protocol
 * buffers message. The nested Builder collects values into a result instance, which it copies on
 * the first write after creation or after BuildPartial, so a message already handed out never
 * changes. ParseFrom decodes a byte array through that builder's stream MergeFrom. WriteTo skips
 * unset fields, and SerializedSize caches the matching length.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCCueChargeResponse : pb::GeneratedMessageLite<CCCueChargeResponse, CCCueChargeResponse.Builder> {
    private CCCueChargeResponse() { }
    /// <summary>
    /// Empty shared instance used as every builder's starting point. MergeFrom checks for it by
    /// reference and returns without work.
    /// </summary>
    private static readonly CCCueChargeResponse defaultInstance = new CCCueChargeResponse();
    public static CCCueChargeResponse DefaultInstance {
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
    
    private bool hasOperateType;
    private int operateType_;
    public bool HasOperateType {
      get { return hasOperateType; }
    }
    public int OperateType {
      get { return operateType_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasResult) {
        output.WriteInt32(1, "result", Result);
      }
      if (hasOperateType) {
        // Written only when HasOperateType is true. A zero set through SetOperateType is still
        // written as tag 16 followed by a single 0 byte.
        output.WriteInt32(2, "operate_type", OperateType);
      }
    }
    
    /// <summary>
    /// The -1 marker keeps a real size of 0 (no fields set) from being mistaken for "not computed".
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
        if (hasOperateType) {
          // Example: Result 0 and OperateType 2 give 2 + 2 = 4 bytes, with each field taking one
          // tag byte and one varint byte.
          size += pb::CodedOutputStream.ComputeInt32Size(2, OperateType);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static CCCueChargeResponse ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCCueChargeResponse, Builder> {
      private bool resultIsReadOnly;
      private CCCueChargeResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Turns a shared or already-built result into a private copy before any write. The flag is
      /// cleared before the merge so the nested PrepareBuilder call inside MergeFrom sees a
      /// writable result and does not copy again.
      /// </summary>
      private CCCueChargeResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCCueChargeResponse original = result;
          result = new CCCueChargeResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Hands out the current result and marks it read-only. A later setter on this builder
      /// therefore writes to a new copy and leaves the returned message unchanged.
      /// </summary>
      public override CCCueChargeResponse BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      /// <summary>
      /// Field-by-field merge: each field set in other overwrites this builder's value, and unset
      /// fields in other change nothing.
      /// </summary>
      public override Builder MergeFrom(CCCueChargeResponse other) {
        if (other == global::com.zenradex.proto.CCCueChargeResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          SetResult(other.Result);
        }
        if (other.HasOperateType) {
          SetOperateType(other.OperateType);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tags 8 and 16 are fields 1 and 2 with varint wire type 0. Tag 0 throws, an end-group
          // tag returns early, and anything else goes to ParseUnknownField.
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
              result.hasOperateType = input.ReadInt32(ref result.operateType_);
              break;
            }
          }
        }
        return this;
      }
      
      /// <summary>
      /// Setters return the builder so calls can be chained. Each setter copies a shared result
      /// first through PrepareBuilder.
      /// </summary>
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      
      public Builder SetOperateType(int value) {
        PrepareBuilder();
        result.hasOperateType = true;
        result.operateType_ = value;
        return this;
      }
    }
  }
}
