/*
 * Holds two optional scalar fields, an int32 at field number 1 and an int64 at field number 2.
 * Each has a presence flag, so a value set explicitly to zero is still written. WriteTo and
 * SerializedSize cover only fields whose flag is set, and the size is cached after the first call.
 * The Builder starts from the shared default instance and copies it on the first setter call or
 * merge. BuildPartial then marks its instance read-only, so the next change starts a new copy and
 * the message already handed out stays unchanged.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCTableData : pb::GeneratedMessageLite<CCTableData, CCTableData.Builder> {
    private CCTableData() { }
    private static readonly CCTableData defaultInstance = new CCTableData();
    public static CCTableData DefaultInstance {
      get { return defaultInstance; }
    }
    
    private bool hasId;
    private int id_;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    private bool hasLeftUseTime;
    private long leftUseTime_;
    public bool HasLeftUseTime {
      get { return hasLeftUseTime; }
    }
    public long LeftUseTime {
      get { return leftUseTime_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasId) {
        output.WriteInt32(1, "id", Id);
      }
      if (hasLeftUseTime) {
        output.WriteInt64(2, "left_use_time", LeftUseTime);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; 0 is a valid cached size when no field is set. Example: Id = 5
    /// costs 1 tag byte plus 1 varint byte, and LeftUseTime = 300 costs 1 tag byte plus 2 varint
    /// bytes, so the total is 5.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasId) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
        }
        if (hasLeftUseTime) {
          size += pb::CodedOutputStream.ComputeInt64Size(2, LeftUseTime);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCTableData, Builder> {
      private bool resultIsReadOnly;
      private CCTableData result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      private CCTableData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCTableData original = result;
          result = new CCTableData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Nothing is copied: the builder's own instance is returned, and setting resultIsReadOnly
      /// makes any later setter copy it first rather than change it.
      /// </summary>
      public override CCTableData BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      /// <summary>
      /// Only the fields present in other overwrite this builder's values. Fields absent from other
      /// leave the existing ones as they are.
      /// </summary>
      public override Builder MergeFrom(CCTableData other) {
        if (other == global::com.zenradex.proto.CCTableData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          SetId(other.Id);
        }
        if (other.HasLeftUseTime) {
          SetLeftUseTime(other.LeftUseTime);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag is the field number shifted left three bits plus the wire type, so 8 is field 1
          // and 16 is field 2, both varints. The default label comes first but still catches only
          // tags that no case matches, which includes these field numbers arriving with another
          // wire type.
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
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasLeftUseTime = input.ReadInt64(ref result.leftUseTime_);
              break;
            }
          }
        }
        return this;
      }
      
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      
      public Builder SetLeftUseTime(long value) {
        PrepareBuilder();
        result.hasLeftUseTime = true;
        result.leftUseTime_ = value;
        return this;
      }
    }
  }
}
