/*
 * Carries two optional int32 values, a type and a boost count, as a protocol buffers lite request
 * message. A Builder fills a private result, copying the shared instance before its first change,
 * and BuildPartial returns it and marks it shared. ParseFrom follows the same path from a byte
 * array by reading wire tags through the stream MergeFrom. WriteTo and SerializedSize emit only
 * the fields whose presence flag is set.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCSpinChangeBetRequest : pb::GeneratedMessageLite<CCSpinChangeBetRequest, CCSpinChangeBetRequest.Builder> {
    private CCSpinChangeBetRequest() { }
    private static readonly CCSpinChangeBetRequest defaultInstance = new CCSpinChangeBetRequest();
    public static CCSpinChangeBetRequest DefaultInstance {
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
    
    private bool hasBoostCount;
    private int boostCount_;
    public bool HasBoostCount {
      get { return hasBoostCount; }
    }
    public int BoostCount {
      get { return boostCount_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasType) {
        output.WriteInt32(1, "type", Type);
      }
      if (hasBoostCount) {
        output.WriteInt32(2, "boost_count", BoostCount);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet. After the first computation, the cached value
    /// is reused on every later call.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        // Example: Type 1 and BoostCount 5 give 2 + 2 = 4 bytes, and a request with neither field
        // set is 0 bytes.
        size = 0;
        if (hasType) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
        }
        if (hasBoostCount) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, BoostCount);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Unknown fields in the data are handed to ParseUnknownField and leave Type and BoostCount
    /// untouched.
    /// </summary>
    public static CCSpinChangeBetRequest ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCSpinChangeBetRequest, Builder> {
      private bool resultIsReadOnly;
      private CCSpinChangeBetRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      private CCSpinChangeBetRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCSpinChangeBetRequest original = result;
          result = new CCSpinChangeBetRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// After this returns, the next setter copies the result, so the returned request keeps its
      /// values.
      /// </summary>
      public override CCSpinChangeBetRequest BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      /// <summary>
      /// Fields absent from other keep their current values here, so merging never clears a field.
      /// </summary>
      public override Builder MergeFrom(CCSpinChangeBetRequest other) {
        if (other == global::com.zenradex.proto.CCSpinChangeBetRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          SetType(other.Type);
        }
        if (other.HasBoostCount) {
          SetBoostCount(other.BoostCount);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // Tags 8 and 16 are fields 1 and 2 as varints. Tag 0 throws, and an end-group tag ends
        // this message early.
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
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 16: {
              result.hasBoostCount = input.ReadInt32(ref result.boostCount_);
              break;
            }
          }
        }
        return this;
      }
      
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      
      /// <summary>
      /// Like SetType, this marks the field present even for 0, so a zero boost count is still
      /// sent.
      /// </summary>
      public Builder SetBoostCount(int value) {
        PrepareBuilder();
        result.hasBoostCount = true;
        result.boostCount_ = value;
        return this;
      }
    }
  }
}
