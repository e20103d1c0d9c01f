/*
 * Holds a request with four optional int fields, id, num, next state and type (fields 1 to 4), and
 * converts it to and from the protobuf wire format. Each field has a presence flag, and WriteTo
 * and SerializedSize include only flagged fields. Values are set only through the nested Builder,
 * which writes into a private instance, returns it from BuildPartial and copies it before any
 * later change. ParseFrom and the stream MergeFrom fill the flags straight from the input tags.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCGetTaskRewardRequest : pb::GeneratedMessageLite<CCGetTaskRewardRequest, CCGetTaskRewardRequest.Builder> {
    private CCGetTaskRewardRequest() { }
    /// <summary>
    /// Empty shared default: all four presence flags are false, and every getter returns 0.
    /// </summary>
    private static readonly CCGetTaskRewardRequest defaultInstance = new CCGetTaskRewardRequest();
    public static CCGetTaskRewardRequest DefaultInstance {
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
    
    private bool hasNextState;
    private int nextState_;
    public bool HasNextState {
      get { return hasNextState; }
    }
    public int NextState {
      get { return nextState_; }
    }
    
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasId) {
        output.WriteInt32(1, "id", Id);
      }
      if (hasNum) {
        output.WriteInt32(2, "num", Num);
      }
      if (hasNextState) {
        output.WriteInt32(3, "next_state", NextState);
      }
      if (hasType) {
        output.WriteInt32(4, "type", Type);
      }
    }
    
    /// <summary>
    /// Example: Id 7, Num 1, NextState 2 and Type 3 each take one tag byte and one value byte, so 8
    /// bytes in all. An Id of 200 needs two value bytes, giving 9.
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
        if (hasNum) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Num);
        }
        if (hasNextState) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, NextState);
        }
        if (hasType) {
          size += pb::CodedOutputStream.ComputeInt32Size(4, Type);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static CCGetTaskRewardRequest ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCGetTaskRewardRequest, Builder> {
      private bool resultIsReadOnly;
      private CCGetTaskRewardRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write guard called by every setter and both MergeFrom overloads. If result may
      /// have been returned, it is replaced by a new instance holding the same values. The flag is
      /// cleared before MergeFrom, so the nested call returns without copying again.
      /// </summary>
      private CCGetTaskRewardRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCGetTaskRewardRequest original = result;
          result = new CCGetTaskRewardRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Marks result as shared instead of copying it. The next setter goes through PrepareBuilder
      /// and copies first, so the returned message keeps its values.
      /// </summary>
      public override CCGetTaskRewardRequest BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      public override Builder MergeFrom(CCGetTaskRewardRequest other) {
        // Only fields whose presence flag is set in other overwrite this builder's values. Unset
        // fields leave the existing values alone.
        if (other == global::com.zenradex.proto.CCGetTaskRewardRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          SetId(other.Id);
        }
        if (other.HasNum) {
          SetNum(other.Num);
        }
        if (other.HasNextState) {
          SetNextState(other.NextState);
        }
        if (other.HasType) {
          SetType(other.Type);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // Tags 8, 16, 24 and 32 are varints for fields 1 to 4 (field << 3). A field that appears
        // twice keeps the later value.
        while (input.ReadTag(out tag, out field_name)) {
          switch (tag) {
            // Field numbers start at 1, so tag 0 is rejected.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends a group that encloses this message, so parsing returns and
              // leaves the rest of the stream to the caller.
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
            case 24: {
              result.hasNextState = input.ReadInt32(ref result.nextState_);
              break;
            }
            case 32: {
              result.hasType = input.ReadInt32(ref result.type_);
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
      
      public Builder SetNum(int value) {
        PrepareBuilder();
        result.hasNum = true;
        result.num_ = value;
        return this;
      }
      
      public Builder SetNextState(int value) {
        PrepareBuilder();
        result.hasNextState = true;
        result.nextState_ = value;
        return this;
      }
      
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
    }
  }
}
