/*
 * Carries one player's state as ten optional fields: seven int32 values, one bool and two strings,
 * each with its own presence flag. WriteTo emits them in field-number order from 1 to 10, skipping
 * any field whose flag is clear. SerializedSize sums the same per-field sizes and caches the
 * total. The Builder copies the shared default instance on its first change. Its setters, merge
 * and stream parser all write into that private copy, and BuildPartial hands the copy out and
 * marks it read-only, so later edits work on a fresh one.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCTourPlayerState : pb::GeneratedMessageLite<CCTourPlayerState, CCTourPlayerState.Builder> {
    private CCTourPlayerState() { }
    private static readonly CCTourPlayerState defaultInstance = new CCTourPlayerState();
    public static CCTourPlayerState DefaultInstance {
      get { return defaultInstance; }
    }
    
    private bool hasRoomNum;
    private int roomNum_;
    public bool HasRoomNum {
      get { return hasRoomNum; }
    }
    public int RoomNum {
      get { return roomNum_; }
    }
    
    private bool hasInRoomNo;
    private int inRoomNo_;
    public bool HasInRoomNo {
      get { return hasInRoomNo; }
    }
    public int InRoomNo {
      get { return inRoomNo_; }
    }
    
    private bool hasUserId;
    /// <summary>
    /// Initialised so the getter has a non-null value before any set; SetUserId rejects null, so
    /// the field never becomes null afterwards.
    /// </summary>
    private string userId_ = "";
    public bool HasUserId {
      get { return hasUserId; }
    }
    public string UserId {
      get { return userId_; }
    }
    
    private bool hasUserName;
    private string userName_ = "";
    public bool HasUserName {
      get { return hasUserName; }
    }
    public string UserName {
      get { return userName_; }
    }
    
    private bool hasInRoomState;
    private int inRoomState_;
    public bool HasInRoomState {
      get { return hasInRoomState; }
    }
    public int InRoomState {
      get { return inRoomState_; }
    }
    
    private bool hasUserIcon;
    private int userIcon_;
    public bool HasUserIcon {
      get { return hasUserIcon; }
    }
    public int UserIcon {
      get { return userIcon_; }
    }
    
    private bool hasIsAi;
    private bool isAi_;
    public bool HasIsAi {
      get { return hasIsAi; }
    }
    public bool IsAi {
      get { return isAi_; }
    }
    
    private bool hasCamp;
    private int camp_;
    public bool HasCamp {
      get { return hasCamp; }
    }
    public int Camp {
      get { return camp_; }
    }
    
    private bool hasLeftBallCount;
    private int leftBallCount_;
    public bool HasLeftBallCount {
      get { return hasLeftBallCount; }
    }
    public int LeftBallCount {
      get { return leftBallCount_; }
    }
    
    private bool hasPlayId;
    private int playId_;
    public bool HasPlayId {
      get { return hasPlayId; }
    }
    public int PlayId {
      get { return playId_; }
    }
    
    /// <summary>
    /// The order of these calls fixes the byte layout: fields go out in ascending field-number
    /// order.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasRoomNum) {
        output.WriteInt32(1, "room_num", RoomNum);
      }
      if (hasInRoomNo) {
        output.WriteInt32(2, "in_room_no", InRoomNo);
      }
      if (hasUserId) {
        output.WriteString(3, "user_id", UserId);
      }
      if (hasUserName) {
        output.WriteString(4, "user_name", UserName);
      }
      if (hasInRoomState) {
        output.WriteInt32(5, "in_room_state", InRoomState);
      }
      if (hasUserIcon) {
        output.WriteInt32(6, "user_icon", UserIcon);
      }
      if (hasIsAi) {
        output.WriteBool(7, "is_ai", IsAi);
      }
      if (hasCamp) {
        output.WriteInt32(8, "camp", Camp);
      }
      if (hasLeftBallCount) {
        output.WriteInt32(9, "left_ball_count", LeftBallCount);
      }
      if (hasPlayId) {
        output.WriteInt32(10, "play_id", PlayId);
      }
    }
    
    /// <summary>
    /// Example: UserId "abc" costs 1 tag byte, 1 length byte and 3 bytes of text, 5 in all; IsAi
    /// costs 1 tag byte plus 1 value byte, 2 in all. A negative int32 such as Camp = -1 is
    /// sign-extended to a 10-byte varint, so it costs 11.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasRoomNum) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, RoomNum);
        }
        if (hasInRoomNo) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, InRoomNo);
        }
        if (hasUserId) {
          size += pb::CodedOutputStream.ComputeStringSize(3, UserId);
        }
        if (hasUserName) {
          size += pb::CodedOutputStream.ComputeStringSize(4, UserName);
        }
        if (hasInRoomState) {
          size += pb::CodedOutputStream.ComputeInt32Size(5, InRoomState);
        }
        if (hasUserIcon) {
          size += pb::CodedOutputStream.ComputeInt32Size(6, UserIcon);
        }
        if (hasIsAi) {
          size += pb::CodedOutputStream.ComputeBoolSize(7, IsAi);
        }
        if (hasCamp) {
          size += pb::CodedOutputStream.ComputeInt32Size(8, Camp);
        }
        if (hasLeftBallCount) {
          size += pb::CodedOutputStream.ComputeInt32Size(9, LeftBallCount);
        }
        if (hasPlayId) {
          size += pb::CodedOutputStream.ComputeInt32Size(10, PlayId);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCTourPlayerState, Builder> {
      private bool resultIsReadOnly;
      private CCTourPlayerState result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copies by creating an empty message and replaying the old one through MergeFrom, which
      /// copies only the fields whose flags are set. When the old one is the default instance,
      /// MergeFrom returns at once and the new message stays empty.
      /// </summary>
      private CCTourPlayerState PrepareBuilder() {
        if (resultIsReadOnly) {
          CCTourPlayerState original = result;
          result = new CCTourPlayerState();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Returns the builder's own instance without copying; the read-only flag sends the next
      /// setter call through PrepareBuilder.
      /// </summary>
      public override CCTourPlayerState BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      /// <summary>
      /// This is a reference comparison with the default instance. A different object with the same
      /// empty content still goes through PrepareBuilder and the flag checks.
      /// </summary>
      public override Builder MergeFrom(CCTourPlayerState other) {
        if (other == global::com.zenradex.proto.CCTourPlayerState.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRoomNum) {
          SetRoomNum(other.RoomNum);
        }
        if (other.HasInRoomNo) {
          SetInRoomNo(other.InRoomNo);
        }
        if (other.HasUserId) {
          SetUserId(other.UserId);
        }
        if (other.HasUserName) {
          SetUserName(other.UserName);
        }
        if (other.HasInRoomState) {
          SetInRoomState(other.InRoomState);
        }
        if (other.HasUserIcon) {
          SetUserIcon(other.UserIcon);
        }
        if (other.HasIsAi) {
          SetIsAi(other.IsAi);
        }
        if (other.HasCamp) {
          SetCamp(other.Camp);
        }
        if (other.HasLeftBallCount) {
          SetLeftBallCount(other.LeftBallCount);
        }
        if (other.HasPlayId) {
          SetPlayId(other.PlayId);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // The cases below write into result directly rather than through the setters, so
        // PrepareBuilder must run first or the shared default instance would be changed.
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // 26 and 34 are fields 3 and 4 with wire type 2, length-delimited; 40 through 80 are
          // fields 5 to 10 as varints. Each presence flag is set from what its Read call returns.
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
              result.hasRoomNum = input.ReadInt32(ref result.roomNum_);
              break;
            }
            case 16: {
              result.hasInRoomNo = input.ReadInt32(ref result.inRoomNo_);
              break;
            }
            case 26: {
              result.hasUserId = input.ReadString(ref result.userId_);
              break;
            }
            case 34: {
              result.hasUserName = input.ReadString(ref result.userName_);
              break;
            }
            case 40: {
              result.hasInRoomState = input.ReadInt32(ref result.inRoomState_);
              break;
            }
            case 48: {
              result.hasUserIcon = input.ReadInt32(ref result.userIcon_);
              break;
            }
            case 56: {
              result.hasIsAi = input.ReadBool(ref result.isAi_);
              break;
            }
            case 64: {
              result.hasCamp = input.ReadInt32(ref result.camp_);
              break;
            }
            case 72: {
              result.hasLeftBallCount = input.ReadInt32(ref result.leftBallCount_);
              break;
            }
            case 80: {
              result.hasPlayId = input.ReadInt32(ref result.playId_);
              break;
            }
          }
        }
        return this;
      }
      
      /// <summary>
      /// Each setter copies on its first write through PrepareBuilder, then raises the flag with
      /// the value so that even 0 is serialized.
      /// </summary>
      public Builder SetRoomNum(int value) {
        PrepareBuilder();
        result.hasRoomNum = true;
        result.roomNum_ = value;
        return this;
      }
      
      public Builder SetInRoomNo(int value) {
        PrepareBuilder();
        result.hasInRoomNo = true;
        result.inRoomNo_ = value;
        return this;
      }
      
      /// <summary>
      /// Null is rejected before PrepareBuilder, so a failed call leaves the builder unchanged and
      /// makes no copy.
      /// </summary>
      public Builder SetUserId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      
      public Builder SetUserName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserName = true;
        result.userName_ = value;
        return this;
      }
      
      public Builder SetInRoomState(int value) {
        PrepareBuilder();
        result.hasInRoomState = true;
        result.inRoomState_ = value;
        return this;
      }
      
      public Builder SetUserIcon(int value) {
        PrepareBuilder();
        result.hasUserIcon = true;
        result.userIcon_ = value;
        return this;
      }
      
      public Builder SetIsAi(bool value) {
        PrepareBuilder();
        result.hasIsAi = true;
        result.isAi_ = value;
        return this;
      }
      
      public Builder SetCamp(int value) {
        PrepareBuilder();
        result.hasCamp = true;
        result.camp_ = value;
        return this;
      }
      
      public Builder SetLeftBallCount(int value) {
        PrepareBuilder();
        result.hasLeftBallCount = true;
        result.leftBallCount_ = value;
        return this;
      }
      
      public Builder SetPlayId(int value) {
        PrepareBuilder();
        result.hasPlayId = true;
        result.playId_ = value;
        return this;
      }
    }
  }
}
