/*
 * Defines an immutable message with int fields 1, 2 and 4, a 64-bit int field 3, a float field 5
 * and a zigzag-encoded int field 6, each with a presence flag, plus a Builder that fills it. The
 * Builder shares DefaultInstance until its first change, when PrepareBuilder copies the flagged
 * fields into a new instance. Setters and both MergeFrom overloads then write into that instance.
 * BuildPartial returns that instance and marks it shared, so a later change copies it again.
 * WriteTo and SerializedSize cover the flagged fields in field-number order.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCItemEx : pb::GeneratedMessageLite<CCItemEx, CCItemEx.Builder> {
    private CCItemEx() { }
    /// <summary>
    /// The shared message with no field set. Every new Builder starts from it and copies it before
    /// its first change.
    /// </summary>
    private static readonly CCItemEx defaultInstance = new CCItemEx();
    public static CCItemEx DefaultInstance {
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
    
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    private bool hasNum;
    /// <summary>
    /// Field 3 is held as a long and is read and written as int64, so values beyond the int range
    /// survive a round trip.
    /// </summary>
    private long num_;
    public bool HasNum {
      get { return hasNum; }
    }
    public long Num {
      get { return num_; }
    }
    
    private bool hasPreNum;
    private int preNum_;
    public bool HasPreNum {
      get { return hasPreNum; }
    }
    public int PreNum {
      get { return preNum_; }
    }
    
    private bool hasVipBet;
    private float vipBet_;
    public bool HasVipBet {
      get { return hasVipBet; }
    }
    public float VipBet {
      get { return vipBet_; }
    }
    
    private bool hasOldType;
    /// <summary>
    /// OldType starts at -1, so reading it when field 6 is absent gives -1 rather than 0;
    /// HasOldType tells the two cases apart. A copy made by PrepareBuilder also starts at -1 and
    /// keeps that value unless the source had the field set.
    /// </summary>
    private int oldType_ = -1;
    public bool HasOldType {
      get { return hasOldType; }
    }
    public int OldType {
      get { return oldType_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasId) {
        output.WriteInt32(1, "id", Id);
      }
      if (hasType) {
        output.WriteInt32(2, "type", Type);
      }
      if (hasNum) {
        output.WriteInt64(3, "num", Num);
      }
      if (hasPreNum) {
        output.WriteInt32(4, "pre_num", PreNum);
      }
      if (hasVipBet) {
        output.WriteFloat(5, "vip_bet", VipBet);
      }
      if (hasOldType) {
        // Field 6 uses zigzag encoding, which maps small negatives to small varints: -1 becomes 1
        // and is written in one byte, where plain int32 would take ten.
        output.WriteSInt32(6, "old_type", OldType);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. The cache is never reset, so it holds only while the fields stay
    /// as they were at the first read.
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
        if (hasType) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
        }
        if (hasNum) {
          size += pb::CodedOutputStream.ComputeInt64Size(3, Num);
        }
        if (hasPreNum) {
          size += pb::CodedOutputStream.ComputeInt32Size(4, PreNum);
        }
        if (hasVipBet) {
          size += pb::CodedOutputStream.ComputeFloatSize(5, VipBet);
        }
        if (hasOldType) {
          // With OldType at -1 this adds 2 bytes: 1 tag byte and the one-byte zigzag value 1.
          size += pb::CodedOutputStream.ComputeSInt32Size(6, OldType);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCItemEx, Builder> {
      private bool resultIsReadOnly;
      private CCItemEx result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Clears the flag before MergeFrom(original) because MergeFrom calls back into
      /// PrepareBuilder, which would otherwise copy without end.
      /// </summary>
      private CCItemEx PrepareBuilder() {
        if (resultIsReadOnly) {
          CCItemEx original = result;
          result = new CCItemEx();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Marks result shared without copying it. The next change on this builder then goes to a
      /// fresh copy, leaving the returned message unchanged.
      /// </summary>
      public override CCItemEx BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      public override Builder MergeFrom(CCItemEx other) {
        // Merging the shared empty message changes nothing, so it returns before a copy is made.
        if (other == global::com.zenradex.proto.CCItemEx.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          SetId(other.Id);
        }
        if (other.HasType) {
          SetType(other.Type);
        }
        if (other.HasNum) {
          SetNum(other.Num);
        }
        if (other.HasPreNum) {
          SetPreNum(other.PreNum);
        }
        if (other.HasVipBet) {
          SetVipBet(other.VipBet);
        }
        if (other.HasOldType) {
          SetOldType(other.OldType);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // Tags are the field number × 8 plus the wire type: 8, 16, 24, 32 and 48 are fields 1 to 4
        // and 6 as varints, and 45 is field 5 as a fixed 4-byte float. Reading stops when ReadTag
        // reports the end of input, and a field seen twice keeps the last value.
        while (input.ReadTag(out tag, out field_name)) {
          switch (tag) {
            // Field number 0 is invalid on the wire, so parsing fails here.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is embedded as a group; other unknown
              // tags are passed to ParseUnknownField.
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
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 24: {
              result.hasNum = input.ReadInt64(ref result.num_);
              break;
            }
            case 32: {
              result.hasPreNum = input.ReadInt32(ref result.preNum_);
              break;
            }
            case 45: {
              result.hasVipBet = input.ReadFloat(ref result.vipBet_);
              break;
            }
            case 48: {
              // ReadSInt32 undoes the zigzag mapping, so a wire value of 1 gives -1.
              result.hasOldType = input.ReadSInt32(ref result.oldType_);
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
      
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      
      public Builder SetNum(long value) {
        PrepareBuilder();
        result.hasNum = true;
        result.num_ = value;
        return this;
      }
      
      public Builder SetPreNum(int value) {
        PrepareBuilder();
        result.hasPreNum = true;
        result.preNum_ = value;
        return this;
      }
      
      public Builder SetVipBet(float value) {
        PrepareBuilder();
        result.hasVipBet = true;
        result.vipBet_ = value;
        return this;
      }
      
      public Builder SetOldType(int value) {
        PrepareBuilder();
        result.hasOldType = true;
        result.oldType_ = value;
        return this;
      }
    }
  }
}
