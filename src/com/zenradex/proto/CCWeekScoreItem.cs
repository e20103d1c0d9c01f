/*
 * Holds eight optional fields as an immutable protobuf lite message: three strings (user_id, name,
 * third_id), four 32-bit ints (lv, region, icon_id, icon_frame_id) and one 64-bit int
 * (weekly_winnings). Each field has a has-flag, and WriteTo and SerializedSize take only flagged
 * fields, in field-number order 1 to 8. The nested Builder copies the shared default on its first
 * change and fills it through setters, a merge from another message or a parse from a coded
 * stream. BuildPartial hands the instance out and marks it read-only, so a later change copies
 * again.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCWeekScoreItem : pb::GeneratedMessageLite<CCWeekScoreItem, CCWeekScoreItem.Builder> {
    private CCWeekScoreItem() { }
    private static readonly CCWeekScoreItem defaultInstance = new CCWeekScoreItem();
    public static CCWeekScoreItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    private bool hasUserId;
    /// <summary>
    /// Unset strings keep this initial value, so HasUserId, not the value, tells an unset field
    /// from one set to the same text.
    /// </summary>
    private string userId_ = "";
    public bool HasUserId {
      get { return hasUserId; }
    }
    public string UserId {
      get { return userId_; }
    }
    
    private bool hasName;
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    private bool hasLv;
    private int lv_;
    public bool HasLv {
      get { return hasLv; }
    }
    public int Lv {
      get { return lv_; }
    }
    
    private bool hasWeeklyWinnings;
    private long weeklyWinnings_;
    public bool HasWeeklyWinnings {
      get { return hasWeeklyWinnings; }
    }
    public long WeeklyWinnings {
      get { return weeklyWinnings_; }
    }
    
    private bool hasRegion;
    private int region_;
    public bool HasRegion {
      get { return hasRegion; }
    }
    public int Region {
      get { return region_; }
    }
    
    private bool hasIconId;
    private int iconId_;
    public bool HasIconId {
      get { return hasIconId; }
    }
    public int IconId {
      get { return iconId_; }
    }
    
    private bool hasIconFrameId;
    private int iconFrameId_;
    public bool HasIconFrameId {
      get { return hasIconFrameId; }
    }
    public int IconFrameId {
      get { return iconFrameId_; }
    }
    
    private bool hasThirdId;
    private string thirdId_ = "";
    public bool HasThirdId {
      get { return hasThirdId; }
    }
    public string ThirdId {
      get { return thirdId_; }
    }
    
    /// <summary>
    /// Fields go out in ascending field number, each only if its has-flag is set, so an unset field
    /// takes no bytes at all.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasUserId) {
        output.WriteString(1, "user_id", UserId);
      }
      if (hasName) {
        output.WriteString(2, "name", Name);
      }
      if (hasLv) {
        output.WriteInt32(3, "lv", Lv);
      }
      if (hasWeeklyWinnings) {
        output.WriteInt64(4, "weekly_winnings", WeeklyWinnings);
      }
      if (hasRegion) {
        output.WriteInt32(5, "region", Region);
      }
      if (hasIconId) {
        output.WriteInt32(6, "icon_id", IconId);
      }
      if (hasIconFrameId) {
        output.WriteInt32(7, "icon_frame_id", IconFrameId);
      }
      if (hasThirdId) {
        output.WriteString(8, "third_id", ThirdId);
      }
    }
    
    /// <summary>
    /// Computed once and cached, with -1 meaning not yet computed. Nothing resets it, so it stays
    /// right only while the instance never changes after the Builder hands it out.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasUserId) {
          // A string costs its tag, a length varint and its UTF-8 bytes: a user id of 3 ASCII
          // characters costs 1 + 1 + 3 = 5 bytes.
          size += pb::CodedOutputStream.ComputeStringSize(1, UserId);
        }
        if (hasName) {
          size += pb::CodedOutputStream.ComputeStringSize(2, Name);
        }
        if (hasLv) {
          // A negative int32 is sign-extended to a 10-byte varint, so lv -1 costs 11 bytes while
          // lv 5 costs 2.
          size += pb::CodedOutputStream.ComputeInt32Size(3, Lv);
        }
        if (hasWeeklyWinnings) {
          size += pb::CodedOutputStream.ComputeInt64Size(4, WeeklyWinnings);
        }
        if (hasRegion) {
          size += pb::CodedOutputStream.ComputeInt32Size(5, Region);
        }
        if (hasIconId) {
          size += pb::CodedOutputStream.ComputeInt32Size(6, IconId);
        }
        if (hasIconFrameId) {
          size += pb::CodedOutputStream.ComputeInt32Size(7, IconFrameId);
        }
        if (hasThirdId) {
          size += pb::CodedOutputStream.ComputeStringSize(8, ThirdId);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCWeekScoreItem, Builder> {
      private bool resultIsReadOnly;
      private CCWeekScoreItem result;
      
      public Builder() {
        // Starts by sharing the default instance; nothing is allocated until the first change.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: while result is read-only (the default, or an instance already handed out),
      /// it is replaced by a fresh instance filled from the old one. The first call makes the copy
      /// and later calls reuse it.
      /// </summary>
      private CCWeekScoreItem PrepareBuilder() {
        if (resultIsReadOnly) {
          CCWeekScoreItem original = result;
          result = new CCWeekScoreItem();
          // Cleared before MergeFrom, because MergeFrom calls back into PrepareBuilder; with the
          // flag still set, it would copy again and never return.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// No copy is made: the builder's own instance is returned and marked read-only, so the next
      /// setter copies before writing.
      /// </summary>
      public override CCWeekScoreItem BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      /// <summary>
      /// Fields set in other overwrite this builder's, and fields unset in other are left as they
      /// are. Merging a message holding only lv 7 into a builder holding name and lv 3 gives name
      /// and lv 7.
      /// </summary>
      public override Builder MergeFrom(CCWeekScoreItem other) {
        if (other == global::com.zenradex.proto.CCWeekScoreItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUserId) {
          SetUserId(other.UserId);
        }
        if (other.HasName) {
          SetName(other.Name);
        }
        if (other.HasLv) {
          SetLv(other.Lv);
        }
        if (other.HasWeeklyWinnings) {
          SetWeeklyWinnings(other.WeeklyWinnings);
        }
        if (other.HasRegion) {
          SetRegion(other.Region);
        }
        if (other.HasIconId) {
          SetIconId(other.IconId);
        }
        if (other.HasIconFrameId) {
          SetIconFrameId(other.IconFrameId);
        }
        if (other.HasThirdId) {
          SetThirdId(other.ThirdId);
        }
        return this;
      }
      
      /// <summary>
      /// Reads tag after tag until the stream ends or an end-group tag closes this message. A
      /// repeated field number overwrites the earlier value, so the last occurrence wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          switch (tag) {
            // Tag 0 never encodes a field, so the input is rejected.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Unknown tags go to ParseUnknownField instead of failing, so fields this message
              // does not define do not stop the parse.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Each tag is the field number shifted left 3 with the wire type in the low bits: 10 =
            // 1<<3|2 (length-delimited user_id), 24 = 3<<3|0 (varint lv), 66 = 8<<3|2 (third_id).
            case 10: {
              result.hasUserId = input.ReadString(ref result.userId_);
              break;
            }
            case 18: {
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 24: {
              result.hasLv = input.ReadInt32(ref result.lv_);
              break;
            }
            case 32: {
              result.hasWeeklyWinnings = input.ReadInt64(ref result.weeklyWinnings_);
              break;
            }
            case 40: {
              result.hasRegion = input.ReadInt32(ref result.region_);
              break;
            }
            case 48: {
              result.hasIconId = input.ReadInt32(ref result.iconId_);
              break;
            }
            case 56: {
              result.hasIconFrameId = input.ReadInt32(ref result.iconFrameId_);
              break;
            }
            case 66: {
              result.hasThirdId = input.ReadString(ref result.thirdId_);
              break;
            }
          }
        }
        return this;
      }
      
      /// <summary>
      /// Null is rejected before PrepareBuilder, so a failing call throws without touching the
      /// builder.
      /// </summary>
      public Builder SetUserId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      
      public Builder SetName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      
      /// <summary>
      /// Any int is accepted, with no range check.
      /// </summary>
      public Builder SetLv(int value) {
        PrepareBuilder();
        result.hasLv = true;
        result.lv_ = value;
        return this;
      }
      
      public Builder SetWeeklyWinnings(long value) {
        PrepareBuilder();
        result.hasWeeklyWinnings = true;
        result.weeklyWinnings_ = value;
        return this;
      }
      
      public Builder SetRegion(int value) {
        PrepareBuilder();
        result.hasRegion = true;
        result.region_ = value;
        return this;
      }
      
      public Builder SetIconId(int value) {
        PrepareBuilder();
        result.hasIconId = true;
        result.iconId_ = value;
        return this;
      }
      
      public Builder SetIconFrameId(int value) {
        PrepareBuilder();
        result.hasIconFrameId = true;
        result.iconFrameId_ = value;
        return this;
      }
      
      public Builder SetThirdId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasThirdId = true;
        result.thirdId_ = value;
        return this;
      }
    }
  }
}
