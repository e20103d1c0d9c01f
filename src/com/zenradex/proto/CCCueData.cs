/*
 * Describes one record with seven optional fields as a protocol buffers message: Id, LeftUseTimes,
 * LeftUseTime (64-bit), AutoCharge (bool), UseTimes, WinTimes and Lv. Values are set through the
 * Builder's setters, copied from another instance by MergeFrom, or decoded by the stream
 * MergeFrom. All of these write into one copy-on-write result object. WriteTo and SerializedSize
 * walk the fields in the same order and test the same Has flags, and the size is cached after the
 * first read.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCCueData : pb::GeneratedMessageLite<CCCueData, CCCueData.Builder> {
    private CCCueData() { }
    /// <summary>
    /// Shared instance with all seven fields unset. Every new builder points at it until its first
    /// write.
    /// </summary>
    private static readonly CCCueData defaultInstance = new CCCueData();
    public static CCCueData DefaultInstance {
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
    
    private bool hasLeftUseTimes;
    private int leftUseTimes_;
    public bool HasLeftUseTimes {
      get { return hasLeftUseTimes; }
    }
    public int LeftUseTimes {
      get { return leftUseTimes_; }
    }
    
    private bool hasLeftUseTime;
    /// <summary>
    /// Held as a long and written with WriteInt64, unlike the int32 counters around it.
    /// </summary>
    private long leftUseTime_;
    public bool HasLeftUseTime {
      get { return hasLeftUseTime; }
    }
    public long LeftUseTime {
      get { return leftUseTime_; }
    }
    
    private bool hasAutoCharge;
    /// <summary>
    /// Defaults to false. HasAutoCharge tells an explicit false apart from an absent value.
    /// </summary>
    private bool autoCharge_;
    public bool HasAutoCharge {
      get { return hasAutoCharge; }
    }
    public bool AutoCharge {
      get { return autoCharge_; }
    }
    
    private bool hasUseTimes;
    private int useTimes_;
    public bool HasUseTimes {
      get { return hasUseTimes; }
    }
    public int UseTimes {
      get { return useTimes_; }
    }
    
    private bool hasWinTimes;
    private int winTimes_;
    public bool HasWinTimes {
      get { return hasWinTimes; }
    }
    public int WinTimes {
      get { return winTimes_; }
    }
    
    private bool hasLv;
    private int lv_;
    public bool HasLv {
      get { return hasLv; }
    }
    public int Lv {
      get { return lv_; }
    }
    
    /// <summary>
    /// Writes fields 1 to 7 in ascending order, each only when its Has flag is set. An instance
    /// with nothing set writes no bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasId) {
        output.WriteInt32(1, "id", Id);
      }
      if (hasLeftUseTimes) {
        output.WriteInt32(2, "left_use_times", LeftUseTimes);
      }
      if (hasLeftUseTime) {
        output.WriteInt64(3, "left_use_time", LeftUseTime);
      }
      if (hasAutoCharge) {
        output.WriteBool(4, "auto_charge", AutoCharge);
      }
      if (hasUseTimes) {
        output.WriteInt32(5, "use_times", UseTimes);
      }
      if (hasWinTimes) {
        output.WriteInt32(6, "win_times", WinTimes);
      }
      if (hasLv) {
        output.WriteInt32(7, "lv", Lv);
      }
    }
    
    /// <summary>
    /// -1 means not computed, since 0 is a legitimate size when no field is set.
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
        if (hasLeftUseTimes) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, LeftUseTimes);
        }
        if (hasLeftUseTime) {
          // Example: LeftUseTime 3600 takes 1 tag byte plus 2 varint bytes, 3 in all. A negative
          // value takes the full 10 varint bytes plus the tag.
          size += pb::CodedOutputStream.ComputeInt64Size(3, LeftUseTime);
        }
        if (hasAutoCharge) {
          // A present bool always costs 2 bytes: tag 32 and one byte holding 0 or 1.
          size += pb::CodedOutputStream.ComputeBoolSize(4, AutoCharge);
        }
        if (hasUseTimes) {
          size += pb::CodedOutputStream.ComputeInt32Size(5, UseTimes);
        }
        if (hasWinTimes) {
          size += pb::CodedOutputStream.ComputeInt32Size(6, WinTimes);
        }
        if (hasLv) {
          size += pb::CodedOutputStream.ComputeInt32Size(7, Lv);
        }
        // Example: Id 1, Lv 3 and nothing else gives 2 + 2 = 4, and that 4 is cached for later
        // reads.
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCCueData, Builder> {
      private bool resultIsReadOnly;
      private CCCueData result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write guard called by every setter and both MergeFrom overloads. Clearing
      /// resultIsReadOnly before MergeFrom(original) stops the nested setter calls from copying
      /// again.
      /// </summary>
      private CCCueData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCCueData original = result;
          result = new CCCueData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override CCCueData BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      /// <summary>
      /// Example: a builder holding Id 3 and Lv 2, merged with an other that has only Lv 5, ends
      /// with Id 3 and Lv 5. Fields unset in other never clear values already in the builder.
      /// </summary>
      public override Builder MergeFrom(CCCueData other) {
        if (other == global::com.zenradex.proto.CCCueData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          SetId(other.Id);
        }
        if (other.HasLeftUseTimes) {
          SetLeftUseTimes(other.LeftUseTimes);
        }
        if (other.HasLeftUseTime) {
          SetLeftUseTime(other.LeftUseTime);
        }
        if (other.HasAutoCharge) {
          SetAutoCharge(other.AutoCharge);
        }
        if (other.HasUseTimes) {
          SetUseTimes(other.UseTimes);
        }
        if (other.HasWinTimes) {
          SetWinTimes(other.WinTimes);
        }
        if (other.HasLv) {
          SetLv(other.Lv);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Every tag here is (field number << 3) with varint wire type 0, so fields 1 to 7 map to
          // 8, 16, 24, 32, 40, 48 and 56. Tag 0 throws, an end-group tag returns, and other tags
          // become unknown fields.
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
              result.hasLeftUseTimes = input.ReadInt32(ref result.leftUseTimes_);
              break;
            }
            case 24: {
              // ReadInt64 fills the long field directly by reference and reports success as the
              // Has flag.
              result.hasLeftUseTime = input.ReadInt64(ref result.leftUseTime_);
              break;
            }
            case 32: {
              result.hasAutoCharge = input.ReadBool(ref result.autoCharge_);
              break;
            }
            case 40: {
              result.hasUseTimes = input.ReadInt32(ref result.useTimes_);
              break;
            }
            case 48: {
              result.hasWinTimes = input.ReadInt32(ref result.winTimes_);
              break;
            }
            case 56: {
              result.hasLv = input.ReadInt32(ref result.lv_);
              break;
            }
          }
        }
        // Reached when ReadTag reports end of input. Fields missing from the input keep whatever
        // value the builder already held.
        return this;
      }
      
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      
      public Builder SetLeftUseTimes(int value) {
        PrepareBuilder();
        result.hasLeftUseTimes = true;
        result.leftUseTimes_ = value;
        return this;
      }
      
      public Builder SetLeftUseTime(long value) {
        PrepareBuilder();
        result.hasLeftUseTime = true;
        result.leftUseTime_ = value;
        return this;
      }
      
      /// <summary>
      /// Setting false still marks HasAutoCharge, so false is written as an explicit value rather
      /// than left out.
      /// </summary>
      public Builder SetAutoCharge(bool value) {
        PrepareBuilder();
        result.hasAutoCharge = true;
        result.autoCharge_ = value;
        return this;
      }
      
      public Builder SetUseTimes(int value) {
        PrepareBuilder();
        result.hasUseTimes = true;
        result.useTimes_ = value;
        return this;
      }
      
      public Builder SetWinTimes(int value) {
        PrepareBuilder();
        result.hasWinTimes = true;
        result.winTimes_ = value;
        return this;
      }
      
      public Builder SetLv(int value) {
        PrepareBuilder();
        result.hasLv = true;
        result.lv_ = value;
        return this;
      }
    }
  }
}
