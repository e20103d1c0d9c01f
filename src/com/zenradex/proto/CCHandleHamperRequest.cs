/*
 * Holds three optional int32 fields, a type, an activity id and an index, and converts them to and
 * from protobuf bytes. Each field has its own presence flag, so an unset field is left out of the
 * output and the size rather than sent as zero. The nested Builder fills a private copy of the
 * message and copies out of the shared default or an already built instance on its first change.
 * BuildPartial marks that copy read-only and returns it, and a later setter copies again. Parsing
 * feeds a stream through the builder's MergeFrom, which sets each value together with its flag.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCHandleHamperRequest : pb::GeneratedMessageLite<CCHandleHamperRequest, CCHandleHamperRequest.Builder> {
    private CCHandleHamperRequest() { }
    private static readonly CCHandleHamperRequest defaultInstance = new CCHandleHamperRequest();
    public static CCHandleHamperRequest DefaultInstance {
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
    
    private bool hasIndex;
    private int index_;
    public bool HasIndex {
      get { return hasIndex; }
    }
    public int Index {
      get { return index_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasType) {
        output.WriteInt32(1, "type", Type);
      }
      if (hasActivityId) {
        output.WriteInt32(2, "activity_id", ActivityId);
      }
      // Fields are written in number order 1, 2, 3, matching the order in which the size sum
      // counts them.
      if (hasIndex) {
        output.WriteInt32(3, "index", Index);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        // -1 is the not-yet-computed sentinel; a computed size is zero or more and is reused on
        // later calls.
        if (size != -1) return size;
        
        size = 0;
        if (hasType) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
        }
        if (hasActivityId) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, ActivityId);
        }
        if (hasIndex) {
          // Example: type 1, activity id 300 and index 2 give (1 + 1) + (1 + 2) + (1 + 1) = 7
          // bytes, since 300 needs a 2-byte varint.
          size += pb::CodedOutputStream.ComputeInt32Size(3, Index);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static CCHandleHamperRequest ParseFrom(byte[] data) {
      // Runs the bytes through a new builder's stream MergeFrom and returns the result through
      // BuildParsed.
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCHandleHamperRequest, Builder> {
      private bool resultIsReadOnly;
      private CCHandleHamperRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      private CCHandleHamperRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCHandleHamperRequest original = result;
          // A fresh, writable instance replaces the shared or built one, so the setters that
          // follow change neither.
          result = new CCHandleHamperRequest();
          // Cleared before MergeFrom(original), which calls PrepareBuilder itself; leaving it set
          // would recurse without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override CCHandleHamperRequest BuildPartial() {
        // There is no list to freeze here; the flag alone makes the next setter copy before
        // writing.
        resultIsReadOnly = true;
        return result;
      }
      
      public override Builder MergeFrom(CCHandleHamperRequest other) {
        // Merging the default instance would copy nothing, so it returns before making a copy.
        if (other == global::com.zenradex.proto.CCHandleHamperRequest.DefaultInstance) return this;
        PrepareBuilder();
        // Each field set in other overwrites this builder's value, and fields unset in other are
        // kept.
        if (other.HasType) {
          SetType(other.Type);
        }
        if (other.HasActivityId) {
          SetActivityId(other.ActivityId);
        }
        if (other.HasIndex) {
          SetIndex(other.Index);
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
              // Field number 0 is not allowed, so a zero tag is rejected as invalid input.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Tags not listed in this switch go to ParseUnknownField instead of failing the
              // parse.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Tag 8 is field 1 as a varint, (1 << 3) | 0; tags 16 and 24 are fields 2 and 3
            // encoded the same way.
            case 8: {
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 16: {
              result.hasActivityId = input.ReadInt32(ref result.activityId_);
              break;
            }
            case 24: {
              // The return of ReadInt32 becomes the flag, and a repeated field 3 keeps the last
              // value read.
              result.hasIndex = input.ReadInt32(ref result.index_);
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
      
      public Builder SetIndex(int value) {
        // Each setter goes through PrepareBuilder first, so a message returned by BuildPartial is
        // never written to.
        PrepareBuilder();
        result.hasIndex = true;
        result.index_ = value;
        return this;
      }
    }
  }
}
