/*
 * Holds a request with two optional int fields, type (field 1) and activity id (field 2), and
 * converts it to and from the protobuf wire format. Each field has a presence flag, and WriteTo
 * and SerializedSize include only fields whose flag is set. Values are set only through the nested
 * Builder, which fills a private instance and returns it from BuildPartial. ParseFrom runs the
 * bytes through a fresh builder's stream MergeFrom.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCGetHamperRequest : pb::GeneratedMessageLite<CCGetHamperRequest, CCGetHamperRequest.Builder> {
    private CCGetHamperRequest() { }
    private static readonly CCGetHamperRequest defaultInstance = new CCGetHamperRequest();
    public static CCGetHamperRequest DefaultInstance {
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
    
    private bool hasActivityId;
    private int activityId_;
    public bool HasActivityId {
      get { return hasActivityId; }
    }
    public int ActivityId {
      get { return activityId_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasType) {
        output.WriteInt32(1, "type", Type);
      }
      if (hasActivityId) {
        output.WriteInt32(2, "activity_id", ActivityId);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet, and a real size is never negative. Example:
    /// Type 5 and ActivityId 300 give (1 tag + 1 value) + (1 tag + 2 value) = 5 bytes.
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
        if (hasActivityId) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, ActivityId);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static CCGetHamperRequest ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCGetHamperRequest, Builder> {
      private bool resultIsReadOnly;
      private CCGetHamperRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that runs before every change: a result that may already have been
      /// returned is replaced by a new instance, and its old values are merged back in. The flag is
      /// cleared before MergeFrom, so the PrepareBuilder call inside MergeFrom does nothing instead
      /// of recursing.
      /// </summary>
      private CCGetHamperRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCGetHamperRequest original = result;
          result = new CCGetHamperRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override CCGetHamperRequest BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      public override Builder MergeFrom(CCGetHamperRequest other) {
        if (other == global::com.zenradex.proto.CCGetHamperRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          SetType(other.Type);
        }
        if (other.HasActivityId) {
          SetActivityId(other.ActivityId);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag returns false at the end of input. A tag is the field number shifted left three
        // bits, ORed with the wire type, so 8 is field 1 as a varint and 16 is field 2. A field
        // that appears twice keeps the later value.
        while (input.ReadTag(out tag, out field_name)) {
          switch (tag) {
            // Field numbers start at 1, so tag 0 is never valid.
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
              result.hasActivityId = input.ReadInt32(ref result.activityId_);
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
      
      public Builder SetActivityId(int value) {
        PrepareBuilder();
        result.hasActivityId = true;
        result.activityId_ = value;
        return this;
      }
    }
  }
}
