/*
 * Carries two optional int32 values, Type as field 1 and Version as field 2, and converts them to
 * and from protobuf wire bytes. Building goes through the nested Builder, parsing through
 * ParseFrom and the Builder's tag loop, and output through WriteTo, with SerializedSize giving the
 * matching byte count.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCSpinRequest : pb::GeneratedMessageLite<CCSpinRequest, CCSpinRequest.Builder> {
    private CCSpinRequest() { }
    private static readonly CCSpinRequest defaultInstance = new CCSpinRequest();
    public static CCSpinRequest DefaultInstance {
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
    
    private bool hasVersion;
    private int version_;
    public bool HasVersion {
      get { return hasVersion; }
    }
    public int Version {
      get { return version_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasType) {
        output.WriteInt32(1, "type", Type);
      }
      // Fields are written in ascending field number; an explicit 0 is still written because only
      // the has-flag decides, so SetVersion(0) adds the bytes 16 and 0.
      if (hasVersion) {
        output.WriteInt32(2, "version", Version);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasType) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
        }
        if (hasVersion) {
          // Version = 1 adds 2 bytes and Version = 200 adds 3, since a varint carries 7 bits per
          // byte; the total is then cached and not recomputed.
          size += pb::CodedOutputStream.ComputeInt32Size(2, Version);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static CCSpinRequest ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCSpinRequest, Builder> {
      private bool resultIsReadOnly;
      private CCSpinRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      private CCSpinRequest PrepareBuilder() {
        // On the first write after construction or BuildPartial, result is still shared, so a new
        // instance is made and the old one's set fields copied in through MergeFrom; later writes
        // find the flag clear and edit in place.
        if (resultIsReadOnly) {
          CCSpinRequest original = result;
          result = new CCSpinRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override CCSpinRequest BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      public override Builder MergeFrom(CCSpinRequest other) {
        // Merging copies only fields that other has set, so a Type-only request merged into a
        // builder holding both keeps the builder's Version.
        if (other == global::com.zenradex.proto.CCSpinRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          SetType(other.Type);
        }
        if (other.HasVersion) {
          SetVersion(other.Version);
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
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 16: {
              // A Version appearing twice in the stream leaves the later value.
              result.hasVersion = input.ReadInt32(ref result.version_);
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
      
      public Builder SetVersion(int value) {
        PrepareBuilder();
        result.hasVersion = true;
        result.version_ = value;
        return this;
      }
    }
  }
}
