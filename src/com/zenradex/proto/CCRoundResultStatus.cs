/*
 * Represents one round-result message. It holds a repeated list of CCBall entries, one nested
 * CCPotStatus, and eight scalar fields. Each scalar has its own has-flag, so an unset field stays
 * distinct from one set to zero or false. A built message is read-only, and all changes go through
 * the nested Builder. The Builder copies the message on the first write and freezes it again in
 * BuildPartial. Serialization emits only set fields, in field-number order, and caches the
 * computed size. Parsing reads tags from a coded stream and can turn text field names into tags
 * through the paired name and tag tables.
 */
using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;

namespace com.zenradex.proto {
  #region Messages

  /// <summary>
  /// Immutable message type: its fields are private and only the nested Builder assigns them, so a
  /// built instance keeps its contents for its lifetime.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCRoundResultStatus : Google.ProtocolBuffers.GeneratedMessageLite<CCRoundResultStatus, CCRoundResultStatus.Builder> {
    private CCRoundResultStatus() { }
    /// <summary>
    /// Shared empty message with a frozen balls list. Fresh builders start from it, and MergeFrom
    /// compares against it by reference to skip empty merges.
    /// </summary>
    private static readonly CCRoundResultStatus defaultInstance = new CCRoundResultStatus().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order because MergeFrom finds them with Array.BinarySearch.
    /// WriteTo therefore indexes this array by sorted position, not by field number.
    /// </summary>
    private static readonly string[] _cCRoundResultStatusFieldNames = new string[] { "balls", "camp", "confirm_state", "fouled", "free_ball_state", "pot_status", "pushout_state", "reset_balls", "turn", "win" };
    /// <summary>
    /// Tag at each index belongs to the name at the same index: field number shifted left three
    /// bits plus the wire type. For example, camp is field 4 as a varint, giving 4&lt;&lt;3|0 = 32,
    /// and balls is field 1 length-delimited, giving 1&lt;&lt;3|2 = 10. Reordering either array
    /// without the other breaks name lookup.
    /// </summary>
    private static readonly uint[] _cCRoundResultStatusFieldTags = new uint[] { 10, 32, 72, 16, 48, 26, 80, 56, 40, 64 };

    public static CCRoundResultStatus DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCRoundResultStatus DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCRoundResultStatus ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Reads PoolProto.Descriptor only so that class's static initialization runs before this type
    /// is used; the comparison result is discarded.
    /// </summary>
    static CCRoundResultStatus() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }

    public const int BallsFieldNumber = 1;
    /// <summary>
    /// Freezable list: MakeReadOnly seals it when the message is built, while a Builder's private
    /// copy stays writable.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<global::com.zenradex.proto.CCBall> balls_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::com.zenradex.proto.CCBall>();
    public scg::IList<global::com.zenradex.proto.CCBall> BallsList {
      get { return balls_; }
    }
    public int BallsCount {
      get { return balls_.Count; }
    }
    public global::com.zenradex.proto.CCBall GetBalls(int index) {
      return balls_[index];
    }
    
    public const int FouledFieldNumber = 2;
    private bool hasFouled;
    private bool fouled_;
    public bool HasFouled {
      get { return hasFouled; }
    }
    public bool Fouled {
      get { return fouled_; }
    }
    
    public const int PotStatusFieldNumber = 3;
    private bool hasPotStatus;
    /// <summary>
    /// Null while the field is unset or after ClearPotStatus; readers should go through PotStatus,
    /// which never returns null.
    /// </summary>
    private global::com.zenradex.proto.CCPotStatus potStatus_;
    public bool HasPotStatus {
      get { return hasPotStatus; }
    }
    public global::com.zenradex.proto.CCPotStatus PotStatus {
      // Falls back to the shared empty CCPotStatus, so callers get a usable value even when
      // HasPotStatus is false.
      get { return potStatus_ ?? global::com.zenradex.proto.CCPotStatus.DefaultInstance; }
    }
    
    public const int CampFieldNumber = 4;
    private bool hasCamp;
    private int camp_;
    public bool HasCamp {
      get { return hasCamp; }
    }
    public int Camp {
      get { return camp_; }
    }
    
    public const int TurnFieldNumber = 5;
    private bool hasTurn;
    private int turn_;
    public bool HasTurn {
      get { return hasTurn; }
    }
    public int Turn {
      get { return turn_; }
    }
    
    public const int FreeBallStateFieldNumber = 6;
    private bool hasFreeBallState;
    private int freeBallState_;
    public bool HasFreeBallState {
      get { return hasFreeBallState; }
    }
    public int FreeBallState {
      get { return freeBallState_; }
    }
    
    public const int ResetBallsFieldNumber = 7;
    private bool hasResetBalls;
    private bool resetBalls_;
    public bool HasResetBalls {
      get { return hasResetBalls; }
    }
    public bool ResetBalls {
      get { return resetBalls_; }
    }
    
    public const int WinFieldNumber = 8;
    private bool hasWin;
    private int win_;
    public bool HasWin {
      get { return hasWin; }
    }
    public int Win {
      get { return win_; }
    }
    
    public const int ConfirmStateFieldNumber = 9;
    private bool hasConfirmState;
    private int confirmState_;
    public bool HasConfirmState {
      get { return hasConfirmState; }
    }
    public int ConfirmState {
      get { return confirmState_; }
    }
    
    public const int PushoutStateFieldNumber = 10;
    private bool hasPushoutState;
    private int pushoutState_;
    public bool HasPushoutState {
      get { return hasPushoutState; }
    }
    public int PushoutState {
      get { return pushoutState_; }
    }
    
    /// <summary>
    /// Only the nested balls can make this false; an empty list gives true, and no scalar or pot
    /// status field is checked.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (com.zenradex.proto.CCBall element in BallsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }

    /// <summary>
    /// Reading SerializedSize first fills the memoized size. Fields are then written in
    /// field-number order, each taking its name from its sorted slot. For example, fouled is field
    /// 2 but uses field_names[3].
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCRoundResultStatusFieldNames;
      // An empty list writes nothing at all, not an empty entry.
      if (balls_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], balls_);
      }
      if (hasFouled) {
        output.WriteBool(2, field_names[3], Fouled);
      }
      if (hasPotStatus) {
        output.WriteMessage(3, field_names[5], PotStatus);
      }
      if (hasCamp) {
        output.WriteInt32(4, field_names[1], Camp);
      }
      if (hasTurn) {
        output.WriteInt32(5, field_names[8], Turn);
      }
      if (hasFreeBallState) {
        output.WriteInt32(6, field_names[4], FreeBallState);
      }
      if (hasResetBalls) {
        output.WriteBool(7, field_names[7], ResetBalls);
      }
      if (hasWin) {
        output.WriteInt32(8, field_names[9], Win);
      }
      if (hasConfirmState) {
        output.WriteInt32(9, field_names[2], ConfirmState);
      }
      if (hasPushoutState) {
        output.WriteInt32(10, field_names[6], PushoutState);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed. A built message's fields no longer change, so the
    /// cached value stays valid once it is set.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums tag plus payload size for every set field and each ball. For example, camp = 5 costs 2
    /// bytes: tag 32 fits one varint byte and 5 fits one. Any bool field also costs 2 bytes. A
    /// negative int32 is sign-extended to a 10-byte varint, so its field costs 11 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach(global::com.zenradex.proto.CCBall element in BallsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      if (hasFouled) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, Fouled);
      }
      if (hasPotStatus) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, PotStatus);
      }
      if (hasCamp) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Camp);
      }
      if (hasTurn) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Turn);
      }
      if (hasFreeBallState) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, FreeBallState);
      }
      if (hasResetBalls) {
        size += pb::CodedOutputStream.ComputeBoolSize(7, ResetBalls);
      }
      if (hasWin) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, Win);
      }
      if (hasConfirmState) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, ConfirmState);
      }
      if (hasPushoutState) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, PushoutState);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the type's hash with each ball and each set field. Unset fields add nothing, which
    /// keeps the hash in step with Equals, where unset fields are ignored too.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.zenradex.proto.CCBall i in balls_)
        hash ^= i.GetHashCode();
      if (hasFouled) hash ^= fouled_.GetHashCode();
      if (hasPotStatus) hash ^= potStatus_.GetHashCode();
      if (hasCamp) hash ^= camp_.GetHashCode();
      if (hasTurn) hash ^= turn_.GetHashCode();
      if (hasFreeBallState) hash ^= freeBallState_.GetHashCode();
      if (hasResetBalls) hash ^= resetBalls_.GetHashCode();
      if (hasWin) hash ^= win_.GetHashCode();
      if (hasConfirmState) hash ^= confirmState_.GetHashCode();
      if (hasPushoutState) hash ^= pushoutState_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Balls must match in count and in order. A scalar counts as equal only if both sides agree on
    /// its has-flag and, when set, on its value. So an unset camp and a camp set to 0 make two
    /// messages unequal.
    /// </summary>
    public override bool Equals(object obj) {
      CCRoundResultStatus other = obj as CCRoundResultStatus;
      if (other == null) return false;
      if(balls_.Count != other.balls_.Count) return false;
      for (int ix=0; ix < balls_.Count; ix++) {
        if (!balls_[ix].Equals(other.balls_[ix])) return false;
      }
      if (hasFouled != other.hasFouled || (hasFouled && !fouled_.Equals(other.fouled_))) return false;
      if (hasPotStatus != other.hasPotStatus || (hasPotStatus && !potStatus_.Equals(other.potStatus_))) return false;
      if (hasCamp != other.hasCamp || (hasCamp && !camp_.Equals(other.camp_))) return false;
      if (hasTurn != other.hasTurn || (hasTurn && !turn_.Equals(other.turn_))) return false;
      if (hasFreeBallState != other.hasFreeBallState || (hasFreeBallState && !freeBallState_.Equals(other.freeBallState_))) return false;
      if (hasResetBalls != other.hasResetBalls || (hasResetBalls && !resetBalls_.Equals(other.resetBalls_))) return false;
      if (hasWin != other.hasWin || (hasWin && !win_.Equals(other.win_))) return false;
      if (hasConfirmState != other.hasConfirmState || (hasConfirmState && !confirmState_.Equals(other.confirmState_))) return false;
      if (hasPushoutState != other.hasPushoutState || (hasPushoutState && !pushoutState_.Equals(other.pushoutState_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each has-flag along with the value and uses the text names in field-number order, not
    /// the sorted table order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("balls", balls_, writer);
      PrintField("fouled", hasFouled, fouled_, writer);
      PrintField("pot_status", hasPotStatus, potStatus_, writer);
      PrintField("camp", hasCamp, camp_, writer);
      PrintField("turn", hasTurn, turn_, writer);
      PrintField("free_ball_state", hasFreeBallState, freeBallState_, writer);
      PrintField("reset_balls", hasResetBalls, resetBalls_, writer);
      PrintField("win", hasWin, win_, writer);
      PrintField("confirm_state", hasConfirmState, confirmState_, writer);
      PrintField("pushout_state", hasPushoutState, pushoutState_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Every ParseFrom overload follows the same steps: make a fresh builder, merge the input into
    /// it, and freeze the result with BuildParsed.
    /// </summary>
    public static CCRoundResultStatus ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCRoundResultStatus ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCRoundResultStatus ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCRoundResultStatus ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCRoundResultStatus ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCRoundResultStatus ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read a length prefix first, so several messages written back to back can
    /// be read one after another from one stream.
    /// </summary>
    public static CCRoundResultStatus ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCRoundResultStatus ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCRoundResultStatus ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCRoundResultStatus ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the ball list, the only mutable container; the scalar fields have no setter on the
    /// message itself.
    /// </summary>
    private CCRoundResultStatus MakeReadOnly() {
      balls_.MakeReadOnly();
      return this;
    }
    #endregion
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The builder starts by sharing the prototype and copies it only when first modified, so the
    /// prototype is never changed.
    /// </summary>
    public static Builder CreateBuilder(CCRoundResultStatus prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Copy-on-write builder: result points at a read-only message, either the default or a
    /// prototype, until the first mutation makes a private copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilderLite<CCRoundResultStatus, Builder> {
      /// <summary>
      /// True while result may be shared with other holders and so must not be written to.
      /// </summary>
      private bool resultIsReadOnly;
      private CCRoundResultStatus result;

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCRoundResultStatus cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// On first write, swaps in a new empty message and then merges the shared original's fields
      /// into it. The flag has to be cleared before MergeFrom, because MergeFrom calls
      /// PrepareBuilder itself and would otherwise loop back into this branch.
      /// </summary>
      private CCRoundResultStatus PrepareBuilder() {
        if (resultIsReadOnly) {
          CCRoundResultStatus original = result;
          result = new CCRoundResultStatus();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
            
      /// <summary>
      /// Reads result directly, without forcing a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Always hands back a private, writable message, copying the shared one if needed.
      /// </summary>
      protected override CCRoundResultStatus MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Returns to the shared empty message without allocating; the next write will copy it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A shared result can be shared again by the clone. A private result is copied field by
      /// field, so later edits on either builder never reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCRoundResultStatus DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCRoundResultStatus.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. It freezes result and marks it shared, so any further edit
      /// on this builder makes a new copy and leaves the returned message unchanged.
      /// </summary>
      public override CCRoundResultStatus BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this exact type take the field-wise merge below; any other IMessageLite goes
      /// to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCRoundResultStatus) {
          return MergeFrom((CCRoundResultStatus) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merge rules: balls are appended, each scalar set in other overwrites this one, and the pot
      /// status merges recursively. For example, this = {balls [a], camp 1} merged with other =
      /// {balls [b, c], camp unset} gives balls [a, b, c] and camp 1.
      /// </summary>
      public override Builder MergeFrom(CCRoundResultStatus other) {
        // Merging the shared empty message changes nothing, so it returns before forcing a copy.
        if (other == global::com.zenradex.proto.CCRoundResultStatus.DefaultInstance) return this;
        PrepareBuilder();
        if (other.balls_.Count != 0) {
          result.balls_.Add(other.balls_);
        }
        if (other.HasFouled) {
          Fouled = other.Fouled;
        }
        if (other.HasPotStatus) {
          MergePotStatus(other.PotStatus);
        }
        if (other.HasCamp) {
          Camp = other.Camp;
        }
        if (other.HasTurn) {
          Turn = other.Turn;
        }
        if (other.HasFreeBallState) {
          FreeBallState = other.FreeBallState;
        }
        if (other.HasResetBalls) {
          ResetBalls = other.ResetBalls;
        }
        if (other.HasWin) {
          Win = other.Win;
        }
        if (other.HasConfirmState) {
          ConfirmState = other.ConfirmState;
        }
        if (other.HasPushoutState) {
          PushoutState = other.PushoutState;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// ReadTag returns false at end of input, which ends the loop normally. Input that supplies
      /// field names with tag 0 has each name mapped to its tag through the sorted tables. Names
      /// not found there are skipped as unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCRoundResultStatusFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCRoundResultStatusFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no field name is not valid on the wire, so parsing stops with an
            // exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Reaching an end-group tag returns control, so an enclosing group's parser can
              // continue after it.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Any other unrecognized tag is handed to ParseUnknownField and reading continues.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Each occurrence appends to the list rather than replacing it, so balls spread
              // across the stream accumulate in order.
              input.ReadMessageArray(tag, field_name, result.balls_, global::com.zenradex.proto.CCBall.DefaultInstance, extensionRegistry);
              break;
            }
            case 16: {
              // The has-flag takes the read's return value, so the field counts as set only when a
              // value was actually read.
              result.hasFouled = input.ReadBool(ref result.fouled_);
              break;
            }
            case 26: {
              // The sub-builder is seeded with any pot status already read, so a repeated
              // occurrence merges into the earlier one instead of replacing it.
              global::com.zenradex.proto.CCPotStatus.Builder subBuilder = global::com.zenradex.proto.CCPotStatus.CreateBuilder();
              if (result.hasPotStatus) {
                subBuilder.MergeFrom(PotStatus);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              PotStatus = subBuilder.BuildPartial();
              break;
            }
            case 32: {
              result.hasCamp = input.ReadInt32(ref result.camp_);
              break;
            }
            case 40: {
              result.hasTurn = input.ReadInt32(ref result.turn_);
              break;
            }
            case 48: {
              result.hasFreeBallState = input.ReadInt32(ref result.freeBallState_);
              break;
            }
            case 56: {
              result.hasResetBalls = input.ReadBool(ref result.resetBalls_);
              break;
            }
            case 64: {
              result.hasWin = input.ReadInt32(ref result.win_);
              break;
            }
            case 72: {
              result.hasConfirmState = input.ReadInt32(ref result.confirmState_);
              break;
            }
            case 80: {
              result.hasPushoutState = input.ReadInt32(ref result.pushoutState_);
              break;
            }
          }
        }
        
        
        return this;
        
      }
      
      
      /// <summary>
      /// Forces a private copy and returns the live list, so edits made through it go straight into
      /// the message under construction.
      /// </summary>
      public pb::Collections.IPopsicleList<global::com.zenradex.proto.CCBall> BallsList {
        get { return PrepareBuilder().balls_; }
      }
      /// <summary>
      /// Reads without preparing, so counting never triggers a copy.
      /// </summary>
      public int BallsCount {
        get { return result.BallsCount; }
      }
      public global::com.zenradex.proto.CCBall GetBalls(int index) {
        return result.GetBalls(index);
      }
      /// <summary>
      /// Rejects null, then replaces an existing entry. The index must refer to a position already
      /// in the list.
      /// </summary>
      public Builder SetBalls(int index, global::com.zenradex.proto.CCBall value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.balls_[index] = value;
        return this;
      }
      public Builder SetBalls(int index, global::com.zenradex.proto.CCBall.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The ball is built first, and the frozen result is what gets stored.
        result.balls_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddBalls(global::com.zenradex.proto.CCBall value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.balls_.Add(value);
        return this;
      }
      public Builder AddBalls(global::com.zenradex.proto.CCBall.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.balls_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the values in enumeration order after any existing balls.
      /// </summary>
      public Builder AddRangeBalls(scg::IEnumerable<global::com.zenradex.proto.CCBall> values) {
        PrepareBuilder();
        result.balls_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the private copy. A shared message the builder started from keeps its balls.
      /// </summary>
      public Builder ClearBalls() {
        PrepareBuilder();
        result.balls_.Clear();
        return this;
      }
      
      public bool HasFouled {
        get { return result.hasFouled; }
      }
      public bool Fouled {
        get { return result.Fouled; }
        set { SetFouled(value); }
      }
      /// <summary>
      /// Sets the has-flag even when the value is false. For example, SetFouled(false) still
      /// serializes the field as 2 bytes and makes Equals tell it apart from an unset fouled.
      /// </summary>
      public Builder SetFouled(bool value) {
        PrepareBuilder();
        result.hasFouled = true;
        result.fouled_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value, so the field drops out of serialization,
      /// hashing and Equals.
      /// </summary>
      public Builder ClearFouled() {
        PrepareBuilder();
        result.hasFouled = false;
        result.fouled_ = false;
        return this;
      }
      
      public bool HasPotStatus {
        get { return result.hasPotStatus; }
      }
      public global::com.zenradex.proto.CCPotStatus PotStatus {
        get { return result.PotStatus; }
        set { SetPotStatus(value); }
      }
      /// <summary>
      /// Stores the given message itself, replacing any earlier pot status instead of merging with
      /// it.
      /// </summary>
      public Builder SetPotStatus(global::com.zenradex.proto.CCPotStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPotStatus = true;
        result.potStatus_ = value;
        return this;
      }
      public Builder SetPotStatus(global::com.zenradex.proto.CCPotStatus.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPotStatus = true;
        result.potStatus_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When a non-default pot status is already set, the two are merged field by field into a new
      /// message. Otherwise value is stored as it is. For example, with an existing status A,
      /// merging in B keeps A's fields that B leaves unset.
      /// </summary>
      public Builder MergePotStatus(global::com.zenradex.proto.CCPotStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPotStatus &&
            result.potStatus_ != global::com.zenradex.proto.CCPotStatus.DefaultInstance) {
            result.potStatus_ = global::com.zenradex.proto.CCPotStatus.CreateBuilder(result.potStatus_).MergeFrom(value).BuildPartial();
        } else {
          result.potStatus_ = value;
        }
        result.hasPotStatus = true;
        return this;
      }
      /// <summary>
      /// Nulls the field, so the PotStatus getter falls back to the default instance again.
      /// </summary>
      public Builder ClearPotStatus() {
        PrepareBuilder();
        result.hasPotStatus = false;
        result.potStatus_ = null;
        return this;
      }
      
      public bool HasCamp {
        get { return result.hasCamp; }
      }
      public int Camp {
        get { return result.Camp; }
        set { SetCamp(value); }
      }
      /// <summary>
      /// Like the other int setters, stores the value as it is with no range check, and any value,
      /// 0 included, marks the field as set.
      /// </summary>
      public Builder SetCamp(int value) {
        PrepareBuilder();
        result.hasCamp = true;
        result.camp_ = value;
        return this;
      }
      public Builder ClearCamp() {
        PrepareBuilder();
        result.hasCamp = false;
        result.camp_ = 0;
        return this;
      }
      
      public bool HasTurn {
        get { return result.hasTurn; }
      }
      public int Turn {
        get { return result.Turn; }
        set { SetTurn(value); }
      }
      public Builder SetTurn(int value) {
        PrepareBuilder();
        result.hasTurn = true;
        result.turn_ = value;
        return this;
      }
      /// <summary>
      /// Restores turn to 0 and unset, matching a message that never carried the field.
      /// </summary>
      public Builder ClearTurn() {
        PrepareBuilder();
        result.hasTurn = false;
        result.turn_ = 0;
        return this;
      }
      
      public bool HasFreeBallState {
        get { return result.hasFreeBallState; }
      }
      public int FreeBallState {
        get { return result.FreeBallState; }
        set { SetFreeBallState(value); }
      }
      public Builder SetFreeBallState(int value) {
        PrepareBuilder();
        result.hasFreeBallState = true;
        result.freeBallState_ = value;
        return this;
      }
      public Builder ClearFreeBallState() {
        PrepareBuilder();
        result.hasFreeBallState = false;
        result.freeBallState_ = 0;
        return this;
      }
      
      public bool HasResetBalls {
        get { return result.hasResetBalls; }
      }
      public bool ResetBalls {
        get { return result.ResetBalls; }
        set { SetResetBalls(value); }
      }
      public Builder SetResetBalls(bool value) {
        PrepareBuilder();
        result.hasResetBalls = true;
        result.resetBalls_ = value;
        return this;
      }
      public Builder ClearResetBalls() {
        PrepareBuilder();
        result.hasResetBalls = false;
        result.resetBalls_ = false;
        return this;
      }
      
      public bool HasWin {
        get { return result.hasWin; }
      }
      public int Win {
        get { return result.Win; }
        set { SetWin(value); }
      }
      /// <summary>
      /// A negative win is accepted here and is encoded as a 10-byte varint on write.
      /// </summary>
      public Builder SetWin(int value) {
        PrepareBuilder();
        result.hasWin = true;
        result.win_ = value;
        return this;
      }
      public Builder ClearWin() {
        PrepareBuilder();
        result.hasWin = false;
        result.win_ = 0;
        return this;
      }
      
      public bool HasConfirmState {
        get { return result.hasConfirmState; }
      }
      public int ConfirmState {
        get { return result.ConfirmState; }
        set { SetConfirmState(value); }
      }
      public Builder SetConfirmState(int value) {
        PrepareBuilder();
        result.hasConfirmState = true;
        result.confirmState_ = value;
        return this;
      }
      public Builder ClearConfirmState() {
        PrepareBuilder();
        result.hasConfirmState = false;
        result.confirmState_ = 0;
        return this;
      }
      
      public bool HasPushoutState {
        get { return result.hasPushoutState; }
      }
      public int PushoutState {
        get { return result.PushoutState; }
        set { SetPushoutState(value); }
      }
      /// <summary>
      /// Same set-then-flag pattern as the other scalars, after PrepareBuilder makes sure a shared
      /// message is not written.
      /// </summary>
      public Builder SetPushoutState(int value) {
        PrepareBuilder();
        result.hasPushoutState = true;
        result.pushoutState_ = value;
        return this;
      }
      /// <summary>
      /// Last clear method; after it, pushout_state adds nothing to SerializedSize and is skipped
      /// by WriteTo.
      /// </summary>
      public Builder ClearPushoutState() {
        PrepareBuilder();
        result.hasPushoutState = false;
        result.pushoutState_ = 0;
        return this;
      }
    }
  }
  
  #endregion
  
}
