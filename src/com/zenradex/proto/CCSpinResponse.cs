/*
 * Carries three optional int32 values, Result, Type and Id as fields 1 to 3, and converts them to
 * and from protobuf wire bytes. Each value pairs with a has-flag that WriteTo, SerializedSize and
 * MergeFrom all check. An unset field is therefore skipped everywhere, while one set to zero
 * travels like any other value. The nested Builder edits a private copy made on first change and
 * hands it out through BuildPartial.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCSpinResponse : pb::GeneratedMessageLite<CCSpinResponse, CCSpinResponse.Builder> {
    private CCSpinResponse() { }
    private static readonly CCSpinResponse defaultInstance = new CCSpinResponse();
    public static CCSpinResponse DefaultInstance {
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
    
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    private bool hasId;
    private int id_;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasResult) {
        output.WriteInt32(1, "result", Result);
      }
      if (hasType) {
        output.WriteInt32(2, "type", Type);
      }
      if (hasId) {
        // Writing ends with Id, so a response with all three set to 1 produces the six bytes 8, 1,
        // 16, 1, 24, 1.
        output.WriteInt32(3, "id", Id);
      }
    }
    
    /// <summary>
    /// -1 marks an uncomputed size; once stored, the value is returned without looking at the
    /// fields again.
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
        if (hasId) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, Id);
        }
        // Example: Result 0, Type 2 and Id unset give 2 + 2 = 4 bytes, matching what WriteTo
        // emits.
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static CCSpinResponse ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCSpinResponse, Builder> {
      private bool resultIsReadOnly;
      private CCSpinResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      private CCSpinResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCSpinResponse original = result;
          result = new CCSpinResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override CCSpinResponse BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      public override Builder MergeFrom(CCSpinResponse other) {
        // Reference equality with the shared default: a message parsed from no bytes is a separate
        // instance, so it still goes through the copy while merging nothing.
        if (other == global::com.zenradex.proto.CCSpinResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          SetResult(other.Result);
        }
        if (other.HasType) {
          SetType(other.Type);
        }
        if (other.HasId) {
          SetId(other.Id);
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
            case 16: {
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            // Tag 24 is field 3 as a varint (3 × 8 + 0); Id is only decoded under this exact tag,
            // so the same field number sent with another wire type falls to the default branch.
            case 24: {
              result.hasId = input.ReadInt32(ref result.id_);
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
      /// Like the other setters, this calls PrepareBuilder first so a message already returned by
      /// BuildPartial is not changed.
      /// </summary>
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
    }
  }
}
