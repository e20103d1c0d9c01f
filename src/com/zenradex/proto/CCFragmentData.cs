/*
 * Holds a protocol buffer message with two optional int32 fields, Id under field 1 and Num under
 * field 2, each with a presence flag. WriteTo and SerializedSize include a field only when its
 * flag is set, and the size is cached after the first call. The nested Builder starts on the
 * shared DefaultInstance and copies it on the first change. It accepts values through the setters,
 * a merge from another instance, or a coded input stream, and BuildPartial returns the result and
 * locks it against further change.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCFragmentData : pb::GeneratedMessageLite<CCFragmentData, CCFragmentData.Builder> {
    private CCFragmentData() { }
    private static readonly CCFragmentData defaultInstance = new CCFragmentData();
    public static CCFragmentData DefaultInstance {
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
    
    private bool hasNum;
    private int num_;
    public bool HasNum {
      get { return hasNum; }
    }
    public int Num {
      get { return num_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasId) {
        output.WriteInt32(1, "id", Id);
      }
      if (hasNum) {
        output.WriteInt32(2, "num", Num);
      }
    }
    
    /// <summary>
    /// -1 is the not-yet-computed marker; an empty message caches 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        // Worked size: Id 3 and Num 10 each take one tag byte and one varint byte, so the message
        // is 4 bytes. Any negative value takes 11 bytes instead of 2.
        if (hasId) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
        }
        if (hasNum) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Num);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCFragmentData, Builder> {
      private bool resultIsReadOnly;
      private CCFragmentData result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The first change after construction or after BuildPartial swaps in a new instance and
      /// copies the old fields into it. resultIsReadOnly is cleared before MergeFrom, otherwise
      /// MergeFrom would call back into this method without end.
      /// </summary>
      private CCFragmentData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCFragmentData original = result;
          result = new CCFragmentData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override CCFragmentData BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      /// <summary>
      /// Present fields in other win and absent ones keep the builder's values. For example, a
      /// builder with Id 4 and Num 2 merged with a message holding only Num 9 ends with Id 4 and
      /// Num 9.
      /// </summary>
      public override Builder MergeFrom(CCFragmentData other) {
        if (other == global::com.zenradex.proto.CCFragmentData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          SetId(other.Id);
        }
        if (other.HasNum) {
          SetNum(other.Num);
        }
        return this;
      }
      
      /// <summary>
      /// Tag 8 is field 1 and tag 16 is field 2, both varint. Tag 0 throws, an end-group tag
      /// returns early, and other tags go to ParseUnknownField. Repeated fields keep their last
      /// value.
      /// </summary>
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
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasNum = input.ReadInt32(ref result.num_);
              break;
            }
          }
        }
        return this;
      }
      
      /// <summary>
      /// Ints need no null check. PrepareBuilder runs first so a message already handed out by
      /// BuildPartial is never changed.
      /// </summary>
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      
      public Builder SetNum(int value) {
        PrepareBuilder();
        result.hasNum = true;
        result.num_ = value;
        return this;
      }
    }
  }
}
