/*
 * Defines an immutable protocol-buffer-lite message with six optional fields (two integers and
 * four nested messages), plus a mutable Builder that creates and edits it. Each field is kept as a
 * value paired with a has-flag, and only fields whose flag is set are written, sized, hashed,
 * compared or merged. The static ParseFrom methods run a fresh Builder's MergeFrom over the input
 * and then finish with BuildParsed. The Builder uses copy-on-write: it can hold a shared instance
 * and only makes a private copy when a setter first needs to change it. Once BuildPartial hands
 * the instance out, the next edit starts a new copy.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {

  #region Messages
  /// <summary>
  /// Message type for a new-match reply; every field is optional, and nested messages read as their
  /// type's DefaultInstance when absent.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCNewMatchResponse : pb::GeneratedMessageLite<CCNewMatchResponse, CCNewMatchResponse.Builder> {
    private CCNewMatchResponse() { }
    /// <summary>
    /// Shared empty instance: every has-flag is false. Builders start from it and copy it before
    /// any change, so it is never mutated.
    /// </summary>
    private static readonly CCNewMatchResponse defaultInstance = new CCNewMatchResponse().MakeReadOnly();
    /// <summary>
    /// Names are sorted by ordinal order because the stream parser uses Array.BinarySearch on them.
    /// Each entry lines up by index with the tag in the next array.
    /// </summary>
    private static readonly string[] _cCNewMatchResponseFieldNames = new string[] { "cur_play_game_state", "opponent_info", "result", "room_type", "self_info", "sync_data" };
    /// <summary>
    /// Each tag is field number times 8 plus wire type (0 = varint, 2 = length-delimited). For
    /// example, result is 1*8+0 = 8, opponent_info is 2*8+2 = 18 and room_type is 6*8+0 = 48.
    /// </summary>
    private static readonly uint[] _cCNewMatchResponseFieldTags = new uint[] { 42, 18, 8, 48, 26, 34 };

    public static CCNewMatchResponse DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCNewMatchResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCNewMatchResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Field 1, a varint int32. It reads 0 when unset, so check HasResult to tell an explicit 0
    /// from an absent value.
    /// </summary>
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    public const int OpponentInfoFieldNumber = 2;
    private bool hasOpponentInfo;
    private global::com.zenradex.proto.CCPlayer opponentInfo_;
    public bool HasOpponentInfo {
      get { return hasOpponentInfo; }
    }
    public global::com.zenradex.proto.CCPlayer OpponentInfo {
      // A null backing field falls back to the shared CCPlayer.DefaultInstance, so this getter
      // never returns null even after ClearOpponentInfo.
      get { return opponentInfo_ ?? global::com.zenradex.proto.CCPlayer.DefaultInstance; }
    }
    
    public const int SelfInfoFieldNumber = 3;
    private bool hasSelfInfo;
    private global::com.zenradex.proto.CCPlayer selfInfo_;
    public bool HasSelfInfo {
      get { return hasSelfInfo; }
    }
    public global::com.zenradex.proto.CCPlayer SelfInfo {
      get { return selfInfo_ ?? global::com.zenradex.proto.CCPlayer.DefaultInstance; }
    }
    
    public const int SyncDataFieldNumber = 4;
    private bool hasSyncData;
    private global::com.zenradex.proto.CCSyncData syncData_;
    public bool HasSyncData {
      get { return hasSyncData; }
    }
    public global::com.zenradex.proto.CCSyncData SyncData {
      get { return syncData_ ?? global::com.zenradex.proto.CCSyncData.DefaultInstance; }
    }
    
    public const int CurPlayGameStateFieldNumber = 5;
    private bool hasCurPlayGameState;
    private global::com.zenradex.proto.CCCurPlayGameState curPlayGameState_;
    public bool HasCurPlayGameState {
      get { return hasCurPlayGameState; }
    }
    public global::com.zenradex.proto.CCCurPlayGameState CurPlayGameState {
      get { return curPlayGameState_ ?? global::com.zenradex.proto.CCCurPlayGameState.DefaultInstance; }
    }
    
    public const int RoomTypeFieldNumber = 6;
    private bool hasRoomType;
    private int roomType_;
    public bool HasRoomType {
      get { return hasRoomType; }
    }
    public int RoomType {
      get { return roomType_; }
    }
    
    /// <summary>
    /// This message has no required fields of its own; it is initialized unless a nested message
    /// that is present reports itself uninitialized. Absent nested messages are not checked.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasOpponentInfo) {
          if (!OpponentInfo.IsInitialized) return false;
        }
        if (HasSelfInfo) {
          if (!SelfInfo.IsInitialized) return false;
        }
        if (HasSyncData) {
          if (!SyncData.IsInitialized) return false;
        }
        if (HasCurPlayGameState) {
          if (!CurPlayGameState.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes present fields in field-number order, 1 through 6, each with its number and its name
    /// from the sorted names array.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before any bytes are written; the returned value is not used here.
      CalcSerializedSize();
      string[] field_names = _cCNewMatchResponseFieldNames;
      if (hasResult) {
        // Index 2 of the sorted names array is "result"; each write below picks the index that
        // matches its own field name.
        output.WriteInt32(1, field_names[2], Result);
      }
      if (hasOpponentInfo) {
        output.WriteMessage(2, field_names[1], OpponentInfo); 
      }
      if (hasSelfInfo) {
        output.WriteMessage(3, field_names[4], SelfInfo); 
      }
      if (hasSyncData) {
        output.WriteMessage(4, field_names[5], SyncData); 
      }
      if (hasCurPlayGameState) {
        output.WriteMessage(5, field_names[0], CurPlayGameState); 
      }
      if (hasRoomType) {
        output.WriteInt32(6, field_names[3], RoomType);
      }
    }
    
    /// <summary>
    /// -1 marks "not yet computed", since a real size is never negative. An empty message caches 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get { int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums each present field's tag plus payload and stores the total. For example, with only
    /// result = 5 set, the size is 1 byte for tag 8 plus 1 byte for the varint 5, giving 2.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (hasOpponentInfo) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, OpponentInfo);
      }
      if (hasSelfInfo) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, SelfInfo);
      }
      if (hasSyncData) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, SyncData);
      }
      if (hasCurPlayGameState) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, CurPlayGameState);
      }
      if (hasRoomType) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, RoomType);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Starts from the type's hash and XORs in each present field. Absent fields add nothing, so
    /// equal messages hash equally.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasOpponentInfo) hash ^= opponentInfo_.GetHashCode();
      if (hasSelfInfo) hash ^= selfInfo_.GetHashCode();
      if (hasSyncData) hash ^= syncData_.GetHashCode();
      if (hasCurPlayGameState) hash ^= curPlayGameState_.GetHashCode();
      if (hasRoomType) hash ^= roomType_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Two messages are equal only if every field has the same has-flag and each present field
    /// compares equal. Values of absent fields are ignored.
    /// </summary>
    public override bool Equals(object obj) {
      CCNewMatchResponse other = obj as CCNewMatchResponse;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasOpponentInfo != other.hasOpponentInfo || (hasOpponentInfo && !opponentInfo_.Equals(other.opponentInfo_))) return false;
      if (hasSelfInfo != other.hasSelfInfo || (hasSelfInfo && !selfInfo_.Equals(other.selfInfo_))) return false;
      if (hasSyncData != other.hasSyncData || (hasSyncData && !syncData_.Equals(other.syncData_))) return false;
      if (hasCurPlayGameState != other.hasCurPlayGameState || (hasCurPlayGameState && !curPlayGameState_.Equals(other.curPlayGameState_))) return false;
      if (hasRoomType != other.hasRoomType || (hasRoomType && !roomType_.Equals(other.roomType_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each raw backing value with its has-flag to the base PrintField. Names appear in
    /// field-number order, not sorted order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("result", hasResult, result_, writer);
      PrintField("opponent_info", hasOpponentInfo, opponentInfo_, writer);
      PrintField("self_info", hasSelfInfo, selfInfo_, writer);
      PrintField("sync_data", hasSyncData, syncData_, writer);
      PrintField("cur_play_game_state", hasCurPlayGameState, curPlayGameState_, writer);
      PrintField("room_type", hasRoomType, roomType_, writer);
    }
    #region MergeFrom various methods
    /// <summary>
    /// Every ParseFrom overload builds through a new Builder, so parsing never touches
    /// DefaultInstance or any existing message.
    /// </summary>
    public static CCNewMatchResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCNewMatchResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCNewMatchResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCNewMatchResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCNewMatchResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCNewMatchResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix first. This lets several messages share one
    /// stream.
    /// </summary>
    public static CCNewMatchResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCNewMatchResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCNewMatchResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCNewMatchResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    
    /// <summary>
    /// Returns the same instance. Read-only status is tracked by the Builder's resultIsReadOnly
    /// flag, not inside the message.
    /// </summary>
    private CCNewMatchResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The new Builder shares the prototype itself and marks it read-only, so nothing is copied
    /// until a setter or merge is called.
    /// </summary>
    public static Builder CreateBuilder(CCNewMatchResponse prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Mutable builder over a single message instance. The message is either shared and read-only,
    /// or a private copy that the setters may change in place.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCNewMatchResponse, Builder> {
      /// <summary>
      /// True while result may be seen elsewhere (DefaultInstance, a prototype or a built message).
      /// Every mutator checks this flag through PrepareBuilder before writing.
      /// </summary>
      private bool resultIsReadOnly;
      private CCNewMatchResponse result;
      
      /// <summary>
      /// Starts from the shared empty instance, marked read-only, so the first edit copies it
      /// instead of changing DefaultInstance.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCNewMatchResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step: it replaces a shared instance with a fresh message, clears the flag,
      /// then merges the old contents in. Clearing the flag before MergeFrom matters, because
      /// MergeFrom calls PrepareBuilder again and would otherwise loop.
      /// </summary>
      private CCNewMatchResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCNewMatchResponse original = result;
          result = new CCNewMatchResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCNewMatchResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared empty instance instead of resetting fields; the next change
      /// copies it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared instance can be shared again. A private instance under edit is copied into a new
      /// builder, so the two builders never change the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCNewMatchResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCNewMatchResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the current instance and marks it read-only. A later edit on this builder copies
      /// it first, so the returned message does not change. Nested initialization is not checked
      /// here.
      /// </summary>
      public override CCNewMatchResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Same-type messages take the field-by-field path; any other message type is handed to the
      /// base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCNewMatchResponse) {
          return MergeFrom((CCNewMatchResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCNewMatchResponse other) {
        // Reference check: merging the empty default changes nothing, so it also skips the copy
        // PrepareBuilder would make.
        if (other == global::com.zenradex.proto.CCNewMatchResponse.DefaultInstance) return this;
        // Scalars from other overwrite the values here. Nested messages are merged field by field
        // through the MergeX methods, not replaced.
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasOpponentInfo) {
          MergeOpponentInfo(other.OpponentInfo);
        }
        if (other.HasSelfInfo) {
          MergeSelfInfo(other.SelfInfo);
        }
        if (other.HasSyncData) {
          MergeSyncData(other.SyncData);
        }
        if (other.HasCurPlayGameState) {
          MergeCurPlayGameState(other.CurPlayGameState);
        }
        if (other.HasRoomType) {
          RoomType = other.RoomType;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. Fields that repeat are
      /// handled like a merge: the last scalar wins and nested messages combine.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name means the input identified the field by name. The
          // name is looked up in the sorted names array and turned into its tag; unknown names go
          // to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCNewMatchResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCNewMatchResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name is not a valid field key, so parsing stops with an
            // exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group, returning control
              // to the caller. Any other unrecognised tag is passed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 fills the backing field by reference and returns whether a value was
              // read; that result becomes the has-flag.
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
            case 18: {
              // If opponent_info is already present, its contents are loaded into the sub-builder
              // first, so a repeated field-2 entry merges into the earlier one instead of
              // replacing it.
              global::com.zenradex.proto.CCPlayer.Builder subBuilder = global::com.zenradex.proto.CCPlayer.CreateBuilder();
              if (result.hasOpponentInfo) {
                subBuilder.MergeFrom(OpponentInfo);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // The assignment goes through SetOpponentInfo, which rejects null and sets the
              // has-flag. PrepareBuilder already ran at the top of this method, so it does not
              // copy again.
              OpponentInfo = subBuilder.BuildPartial();
              break;
            }
            case 26: {
              global::com.zenradex.proto.CCPlayer.Builder subBuilder = global::com.zenradex.proto.CCPlayer.CreateBuilder();
              if (result.hasSelfInfo) {
                subBuilder.MergeFrom(SelfInfo);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SelfInfo = subBuilder.BuildPartial();
              break;
            }
            case 34: {
              global::com.zenradex.proto.CCSyncData.Builder subBuilder = global::com.zenradex.proto.CCSyncData.CreateBuilder();
              if (result.hasSyncData) {
                subBuilder.MergeFrom(SyncData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SyncData = subBuilder.BuildPartial();
              break;
            }
            case 42: {
              global::com.zenradex.proto.CCCurPlayGameState.Builder subBuilder = global::com.zenradex.proto.CCCurPlayGameState.CreateBuilder();
              if (result.hasCurPlayGameState) {
                subBuilder.MergeFrom(CurPlayGameState);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              CurPlayGameState = subBuilder.BuildPartial();
              break;
            }
            case 48: {
              // Field 6 uses the same pattern as field 1: the return value of ReadInt32 decides
              // whether room_type is marked present.
              result.hasRoomType = input.ReadInt32(ref result.roomType_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public int Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Setting any value, including 0, marks the field present, so it will be written.
      /// </summary>
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so a cleared field compares equal to one that was
      /// never set.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = 0;
        return this;
      }
      
      public bool HasOpponentInfo {
        get { return result.hasOpponentInfo; }
      }
      public global::com.zenradex.proto.CCPlayer OpponentInfo {
        get { return result.OpponentInfo; }
        set { SetOpponentInfo(value); }
      }
      /// <summary>
      /// Stores the given message by reference after the null check; it is not merged with any
      /// existing value.
      /// </summary>
      public Builder SetOpponentInfo(global::com.zenradex.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOpponentInfo = true;
        result.opponentInfo_ = value;
        return this;
      }
      /// <summary>
      /// This overload calls Build on the sub-builder and stores its output, marking the field
      /// present.
      /// </summary>
      public Builder SetOpponentInfo(global::com.zenradex.proto.CCPlayer.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasOpponentInfo = true;
        result.opponentInfo_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges only when a present value exists that is not the shared default instance; otherwise
      /// value is stored as it is. For example, with no opponent_info set, this behaves like
      /// SetOpponentInfo(value).
      /// </summary>
      public Builder MergeOpponentInfo(global::com.zenradex.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasOpponentInfo &&
            result.opponentInfo_ != global::com.zenradex.proto.CCPlayer.DefaultInstance) {
            result.opponentInfo_ = global::com.zenradex.proto.CCPlayer.CreateBuilder(result.opponentInfo_).MergeFrom(value).BuildPartial();
        } else {
          result.opponentInfo_ = value;
        }
        result.hasOpponentInfo = true;
        return this;
      }
      /// <summary>
      /// A null backing field makes the OpponentInfo getter return CCPlayer.DefaultInstance again.
      /// </summary>
      public Builder ClearOpponentInfo() {
        PrepareBuilder();
        result.hasOpponentInfo = false;
        result.opponentInfo_ = null;
        return this;
      }
      
      public bool HasSelfInfo {
        get { return result.hasSelfInfo; }
      }
      public global::com.zenradex.proto.CCPlayer SelfInfo {
        get { return result.SelfInfo; }
        set { SetSelfInfo(value); }
      }
      public Builder SetSelfInfo(global::com.zenradex.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSelfInfo = true;
        result.selfInfo_ = value;
        return this;
      }
      public Builder SetSelfInfo(global::com.zenradex.proto.CCPlayer.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSelfInfo = true;
        result.selfInfo_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as MergeOpponentInfo, applied to self_info.
      /// </summary>
      public Builder MergeSelfInfo(global::com.zenradex.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSelfInfo &&
            result.selfInfo_ != global::com.zenradex.proto.CCPlayer.DefaultInstance) {
            result.selfInfo_ = global::com.zenradex.proto.CCPlayer.CreateBuilder(result.selfInfo_).MergeFrom(value).BuildPartial();
        } else {
          result.selfInfo_ = value;
        }
        result.hasSelfInfo = true;
        return this;
      }
      public Builder ClearSelfInfo() {
        PrepareBuilder();
        result.hasSelfInfo = false;
        result.selfInfo_ = null;
        return this;
      }
      
      public bool HasSyncData {
        get { return result.hasSyncData; }
      }
      public global::com.zenradex.proto.CCSyncData SyncData {
        get { return result.SyncData; }
        set { SetSyncData(value); }
      }
      public Builder SetSyncData(global::com.zenradex.proto.CCSyncData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSyncData = true;
        result.syncData_ = value;
        return this;
      }
      public Builder SetSyncData(global::com.zenradex.proto.CCSyncData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSyncData = true;
        result.syncData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule for sync_data: an existing non-default value is combined with the new one,
      /// otherwise the new value is stored.
      /// </summary>
      public Builder MergeSyncData(global::com.zenradex.proto.CCSyncData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSyncData &&
            result.syncData_ != global::com.zenradex.proto.CCSyncData.DefaultInstance) {
            result.syncData_ = global::com.zenradex.proto.CCSyncData.CreateBuilder(result.syncData_).MergeFrom(value).BuildPartial();
        } else {
          result.syncData_ = value;
        }
        result.hasSyncData = true;
        return this;
      }
      public Builder ClearSyncData() {
        PrepareBuilder();
        result.hasSyncData = false;
        result.syncData_ = null;
        return this;
      }
      
      public bool HasCurPlayGameState {
        get { return result.hasCurPlayGameState; }
      }
      public global::com.zenradex.proto.CCCurPlayGameState CurPlayGameState {
        get { return result.CurPlayGameState; }
        set { SetCurPlayGameState(value); }
      }
      public Builder SetCurPlayGameState(global::com.zenradex.proto.CCCurPlayGameState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCurPlayGameState = true;
        result.curPlayGameState_ = value;
        return this;
      }
      public Builder SetCurPlayGameState(global::com.zenradex.proto.CCCurPlayGameState.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCurPlayGameState = true;
        result.curPlayGameState_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule for cur_play_game_state. It is called from MergeFrom(CCNewMatchResponse)
      /// when the source has this field present.
      /// </summary>
      public Builder MergeCurPlayGameState(global::com.zenradex.proto.CCCurPlayGameState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasCurPlayGameState &&
            result.curPlayGameState_ != global::com.zenradex.proto.CCCurPlayGameState.DefaultInstance) {
            result.curPlayGameState_ = global::com.zenradex.proto.CCCurPlayGameState.CreateBuilder(result.curPlayGameState_).MergeFrom(value).BuildPartial();
        } else {
          result.curPlayGameState_ = value;
        }
        result.hasCurPlayGameState = true;
        return this;
      }
      public Builder ClearCurPlayGameState() {
        PrepareBuilder();
        result.hasCurPlayGameState = false;
        result.curPlayGameState_ = null;
        return this;
      }
      
      public bool HasRoomType {
        get { return result.hasRoomType; }
      }
      public int RoomType {
        get { return result.RoomType; }
        set { SetRoomType(value); }
      }
      /// <summary>
      /// Field 6, a varint int32 with the same has-flag rules as result.
      /// </summary>
      public Builder SetRoomType(int value) {
        PrepareBuilder();
        result.hasRoomType = true;
        result.roomType_ = value;
        return this;
      }
      public Builder ClearRoomType() {
        PrepareBuilder();
        result.hasRoomType = false;
        result.roomType_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading PoolProto.Descriptor forces PoolProto's static initializer to run before this type
    /// is first used. The comparison result is discarded.
    /// </summary>
    static CCNewMatchResponse() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}
