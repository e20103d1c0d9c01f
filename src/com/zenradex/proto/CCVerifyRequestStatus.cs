/*
 * Defines an immutable message with eleven optional fields, numbered 1 to 11, plus a Builder that
 * creates and edits it. Each field pairs a value with a presence flag, and only present fields are
 * written, sized, hashed, compared or printed. Parsing, merging and cloning all go through the
 * Builder. The Builder shares a read-only message until its first change, then copies it, so a
 * message it has handed out never changes later. Nested fields hold CCShootStatus or
 * CCRoundResultStatus messages, which are merged recursively when the same field arrives twice.
 */
using System;
using System.Diagnostics;
using System.IO;
using Google.ProtocolBuffers;
using pb = global::Google.ProtocolBuffers;

namespace com.zenradex.proto {
  #region Messages

  /// <summary>
  /// Sealed lite message whose instances are only filled by its nested Builder; the private
  /// constructor below keeps outside code from creating mutable instances.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCVerifyRequestStatus : pb::GeneratedMessageLite<CCVerifyRequestStatus, CCVerifyRequestStatus.Builder> {
    private CCVerifyRequestStatus() { }

    /// <summary>
    /// Shared empty instance with no fields present; Builder constructors and Clear start from it,
    /// and MergeFrom skips it by reference.
    /// </summary>
    private static readonly CCVerifyRequestStatus defaultInstance = new CCVerifyRequestStatus().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order because the parser finds names here with Array.BinarySearch;
    /// adding a field means inserting its name in order and its tag at the same index in the array
    /// below.
    /// </summary>
    private static readonly string[] _cCVerifyRequestStatusFieldNames = new string[] { "camp", "comb", "contest_type", "is_first_shoot", "pushout_state", "req_id", "rrs1", "rrs2", "rule", "shoot_status", "turn" };
    /// <summary>
    /// Wire tags matched by index to the names above, computed as field number shifted left by
    /// three and OR'd with the wire type: "camp" is field 2, varint, so 2&lt;&lt;3|0 = 16; "req_id"
    /// is field 11, length-delimited, so 11&lt;&lt;3|2 = 90.
    /// </summary>
    private static readonly uint[] _cCVerifyRequestStatusFieldTags = new uint[] { 16, 32, 56, 64, 48, 90, 74, 82, 40, 10, 24 };

    /// <summary>
    /// Each field uses a public number constant, a has-flag and a backing value; the flag, not the
    /// value, decides whether the field counts as present.
    /// </summary>
    public const int ShootStatusFieldNumber = 1;
    private bool hasShootStatus;
    /// <summary>
    /// Stays null until set; the public getter then falls back to CCShootStatus.DefaultInstance.
    /// </summary>
    private global::com.zenradex.proto.CCShootStatus shootStatus_;

    public const int CampFieldNumber = 2;
    private bool hasCamp;
    private int camp_;

    public const int TurnFieldNumber = 3;
    private bool hasTurn;
    private int turn_;

    public const int CombFieldNumber = 4;
    private bool hasComb;
    private int comb_;

    public const int RuleFieldNumber = 5;
    private bool hasRule;
    private int rule_;

    public const int PushoutStateFieldNumber = 6;
    private bool hasPushoutState;
    private int pushoutState_;

    public const int ContestTypeFieldNumber = 7;
    private bool hasContestType;
    private int contestType_;

    public const int IsFirstShootFieldNumber = 8;
    private bool hasIsFirstShoot;
    private bool isFirstShoot_;

    public const int Rrs1FieldNumber = 9;
    private bool hasRrs1;
    private global::com.zenradex.proto.CCRoundResultStatus rrs1_;

    public const int Rrs2FieldNumber = 10;
    private bool hasRrs2;
    private global::com.zenradex.proto.CCRoundResultStatus rrs2_;

    public const int ReqIdFieldNumber = 11;
    private bool hasReqId;
    /// <summary>
    /// Starts at an initial value, so ReqId never returns null even when HasReqId is false.
    /// </summary>
    private string reqId_ = "";
    public static CCVerifyRequestStatus DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCVerifyRequestStatus DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCVerifyRequestStatus ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Reading PoolProto.Descriptor runs that class's static initialization before this type is
    /// first used; the comparison result itself is discarded.
    /// </summary>
    static CCVerifyRequestStatus() { object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null); }

    public bool HasShootStatus {
      get { return hasShootStatus; }
    }
    /// <summary>
    /// Returns the shared default instance when the field is unset, so callers can read nested
    /// values without a null check; use HasShootStatus to tell unset from empty.
    /// </summary>
    public global::com.zenradex.proto.CCShootStatus ShootStatus {
      get { return shootStatus_ ?? global::com.zenradex.proto.CCShootStatus.DefaultInstance; }
    }

    public bool HasCamp {
      get { return hasCamp; }
    }
    public int Camp {
      get { return camp_; }
    }

    public bool HasTurn {
      get { return hasTurn; }
    }
    public int Turn {
      get { return turn_; }
    }

    public bool HasComb {
      get { return hasComb; }
    }
    public int Comb {
      get { return comb_; }
    }

    public bool HasRule {
      get { return hasRule; }
    }
    public int Rule {
      get { return rule_; }
    }

    public bool HasPushoutState {
      get { return hasPushoutState; }
    }
    public int PushoutState {
      get { return pushoutState_; }
    }

    public bool HasContestType {
      get { return hasContestType; }
    }
    public int ContestType {
      get { return contestType_; }
    }

    public bool HasIsFirstShoot {
      get { return hasIsFirstShoot; }
    }
    public bool IsFirstShoot {
      get { return isFirstShoot_; }
    }

    public bool HasRrs1 {
      get { return hasRrs1; }
    }
    /// <summary>
    /// Same fallback as ShootStatus: unset yields CCRoundResultStatus.DefaultInstance rather than
    /// null.
    /// </summary>
    public global::com.zenradex.proto.CCRoundResultStatus Rrs1 {
      get { return rrs1_ ?? global::com.zenradex.proto.CCRoundResultStatus.DefaultInstance; }
    }

    public bool HasRrs2 {
      get { return hasRrs2; }
    }
    public global::com.zenradex.proto.CCRoundResultStatus Rrs2 {
      get { return rrs2_ ?? global::com.zenradex.proto.CCRoundResultStatus.DefaultInstance; }
    }

    public bool HasReqId {
      get { return hasReqId; }
    }
    public string ReqId {
      get { return reqId_; }
    }

    /// <summary>
    /// Checks only the nested messages that are present; none of this message's own fields are
    /// required, so an empty message counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasShootStatus) {
          if (!ShootStatus.IsInitialized) return false;
        }
        if (HasRrs1) {
          if (!Rrs1.IsInitialized) return false;
        }
        if (HasRrs2) {
          if (!Rrs2.IsInitialized) return false;
        }
        return true;
      }
    }

    /// <summary>
    /// Writes present fields in ascending field number order, each with its number, its text name
    /// and its value.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCVerifyRequestStatusFieldNames;
      if (hasShootStatus) {
        // The name index follows the sorted names array, not the field number: "shoot_status" is
        // field 1 but sits at index 9.
        output.WriteMessage(1, field_names[9], ShootStatus);
      }
      if (hasCamp) {
        output.WriteInt32(2, field_names[0], Camp);
      }
      if (hasTurn) {
        output.WriteInt32(3, field_names[10], Turn);
      }
      if (hasComb) {
        output.WriteInt32(4, field_names[1], Comb);
      }
      if (hasRule) {
        output.WriteInt32(5, field_names[8], Rule);
      }
      if (hasPushoutState) {
        output.WriteInt32(6, field_names[4], PushoutState);
      }
      if (hasContestType) {
        output.WriteInt32(7, field_names[2], ContestType);
      }
      if (hasIsFirstShoot) {
        output.WriteBool(8, field_names[3], IsFirstShoot);
      }
      if (hasRrs1) {
        output.WriteMessage(9, field_names[6], Rrs1);
      }
      if (hasRrs2) {
        output.WriteMessage(10, field_names[7], Rrs2);
      }
      if (hasReqId) {
        output.WriteString(11, field_names[5], ReqId);
      }
    }

    /// <summary>
    /// Minus one marks the size as not yet computed; once stored it is reused on later reads.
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
    /// Adds each present field's encoded size, tag included, then stores the total so later calls
    /// return at once.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasShootStatus) {
        // A nested message counts its tag, a length prefix and its own serialized size.
        size += pb::CodedOutputStream.ComputeMessageSize(1, ShootStatus);
      }
      if (hasCamp) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Camp);
      }
      if (hasTurn) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Turn);
      }
      if (hasComb) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Comb);
      }
      if (hasRule) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Rule);
      }
      if (hasPushoutState) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, PushoutState);
      }
      if (hasContestType) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, ContestType);
      }
      if (hasIsFirstShoot) {
        size += pb::CodedOutputStream.ComputeBoolSize(8, IsFirstShoot);
      }
      if (hasRrs1) {
        size += pb::CodedOutputStream.ComputeMessageSize(9, Rrs1);
      }
      if (hasRrs2) {
        size += pb::CodedOutputStream.ComputeMessageSize(10, Rrs2);
      }
      if (hasReqId) {
        size += pb::CodedOutputStream.ComputeStringSize(11, ReqId);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Starts from the type's hash and XORs in each present field, so a field that is unset and one
    /// set to zero or false can hash differently.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasShootStatus) hash ^= shootStatus_.GetHashCode();
      if (hasCamp) hash ^= camp_.GetHashCode();
      if (hasTurn) hash ^= turn_.GetHashCode();
      if (hasComb) hash ^= comb_.GetHashCode();
      if (hasRule) hash ^= rule_.GetHashCode();
      if (hasPushoutState) hash ^= pushoutState_.GetHashCode();
      if (hasContestType) hash ^= contestType_.GetHashCode();
      if (hasIsFirstShoot) hash ^= isFirstShoot_.GetHashCode();
      if (hasRrs1) hash ^= rrs1_.GetHashCode();
      if (hasRrs2) hash ^= rrs2_.GetHashCode();
      if (hasReqId) hash ^= reqId_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Two messages are equal only when every field has the same presence flag and, where present,
    /// the same value; Camp unset and Camp set to 0 are not equal.
    /// </summary>
    public override bool Equals(object obj) {
      CCVerifyRequestStatus other = obj as CCVerifyRequestStatus;
      if (other == null) return false;
      // Nested messages are compared with their own Equals, so the check runs down through the
      // whole tree.
      if (hasShootStatus != other.hasShootStatus || (hasShootStatus && !shootStatus_.Equals(other.shootStatus_))) return false;
      if (hasCamp != other.hasCamp || (hasCamp && !camp_.Equals(other.camp_))) return false;
      if (hasTurn != other.hasTurn || (hasTurn && !turn_.Equals(other.turn_))) return false;
      if (hasComb != other.hasComb || (hasComb && !comb_.Equals(other.comb_))) return false;
      if (hasRule != other.hasRule || (hasRule && !rule_.Equals(other.rule_))) return false;
      if (hasPushoutState != other.hasPushoutState || (hasPushoutState && !pushoutState_.Equals(other.pushoutState_))) return false;
      if (hasContestType != other.hasContestType || (hasContestType && !contestType_.Equals(other.contestType_))) return false;
      if (hasIsFirstShoot != other.hasIsFirstShoot || (hasIsFirstShoot && !isFirstShoot_.Equals(other.isFirstShoot_))) return false;
      if (hasRrs1 != other.hasRrs1 || (hasRrs1 && !rrs1_.Equals(other.rrs1_))) return false;
      if (hasRrs2 != other.hasRrs2 || (hasRrs2 && !rrs2_.Equals(other.rrs2_))) return false;
      if (hasReqId != other.hasReqId || (hasReqId && !reqId_.Equals(other.reqId_))) return false;
      return true;
    }

    /// <summary>
    /// Prints in field number order using the proto field names; PrintField receives the has-flag
    /// and decides from it whether to emit the field.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("shoot_status", hasShootStatus, shootStatus_, writer);
      PrintField("camp", hasCamp, camp_, writer);
      PrintField("turn", hasTurn, turn_, writer);
      PrintField("comb", hasComb, comb_, writer);
      PrintField("rule", hasRule, rule_, writer);
      PrintField("pushout_state", hasPushoutState, pushoutState_, writer);
      PrintField("contest_type", hasContestType, contestType_, writer);
      PrintField("is_first_shoot", hasIsFirstShoot, isFirstShoot_, writer);
      PrintField("rrs1", hasRrs1, rrs1_, writer);
      PrintField("rrs2", hasRrs2, rrs2_, writer);
      PrintField("req_id", hasReqId, reqId_, writer);
    }

    /// <summary>
    /// Each ParseFrom overload starts a fresh Builder, merges the input into it and builds the
    /// result; the overloads differ only in input source and extension registry.
    /// </summary>
    public static CCVerifyRequestStatus ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCVerifyRequestStatus ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCVerifyRequestStatus ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCVerifyRequestStatus ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCVerifyRequestStatus ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCVerifyRequestStatus ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads one message from a stream whose data is preceded by a length prefix, so several
    /// messages can be read one after another from the same stream.
    /// </summary>
    public static CCVerifyRequestStatus ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCVerifyRequestStatus ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCVerifyRequestStatus ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCVerifyRequestStatus ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; read-only status is enforced by the Builder copying
    /// before any write, not by this method.
    /// </summary>
    private CCVerifyRequestStatus MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this message and copies it only on its first change, so this message
    /// is never altered.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCVerifyRequestStatus prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Copy-on-write builder: result holds the message being built and resultIsReadOnly says
    /// whether it may still be shared with others.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCVerifyRequestStatus, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts by sharing the default instance; nothing is allocated until a setter or merge runs.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the given message as is; it is copied on the first change, not here.
      /// </summary>
      internal Builder(CCVerifyRequestStatus cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// True while result may be shared with a built message or the default instance, so it must
      /// be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private CCVerifyRequestStatus result;

      /// <summary>
      /// Every mutating method calls this first; when result is shared it makes a fresh message and
      /// copies the old fields into it, then marks it writable.
      /// </summary>
      private CCVerifyRequestStatus PrepareBuilder() {
        if (resultIsReadOnly) {
          CCVerifyRequestStatus original = result;
          result = new CCVerifyRequestStatus();
          resultIsReadOnly = false;
          // The flag is already false at this point, so the PrepareBuilder call inside MergeFrom
          // does nothing and there is no recursion; when original is the default instance
          // MergeFrom returns early and the fresh empty message stays as is.
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      /// <summary>
      /// The base class reaches the message through this property, so any access from it also
      /// triggers the copy-on-write step.
      /// </summary>
      protected override CCVerifyRequestStatus MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Drops all edits by sharing the default instance again instead of clearing fields one by
      /// one.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A shared result can be shared again by the clone; a writable one is copied via MergeFrom
      /// so the two builders never write into the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCVerifyRequestStatus DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCVerifyRequestStatus.DefaultInstance; }
      }

      /// <summary>
      /// Marks result read-only and returns it without checking IsInitialized; the builder's next
      /// change copies it, so the returned message stays fixed.
      /// </summary>
      public override CCVerifyRequestStatus BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Routes messages of this type to the typed merge below and leaves any other message type to
      /// the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCVerifyRequestStatus) {
          return MergeFrom((CCVerifyRequestStatus) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Copies each field present in other: scalars and ReqId overwrite, while the three nested
      /// messages are merged field by field through their Merge methods.
      /// </summary>
      public override Builder MergeFrom(CCVerifyRequestStatus other) {
        // Reference check on the shared empty instance, which has nothing to copy.
        if (other == global::com.zenradex.proto.CCVerifyRequestStatus.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasShootStatus) {
          MergeShootStatus(other.ShootStatus);
        }
        if (other.HasCamp) {
          Camp = other.Camp;
        }
        if (other.HasTurn) {
          Turn = other.Turn;
        }
        if (other.HasComb) {
          Comb = other.Comb;
        }
        if (other.HasRule) {
          Rule = other.Rule;
        }
        if (other.HasPushoutState) {
          PushoutState = other.PushoutState;
        }
        if (other.HasContestType) {
          ContestType = other.ContestType;
        }
        if (other.HasIsFirstShoot) {
          IsFirstShoot = other.IsFirstShoot;
        }
        if (other.HasRrs1) {
          MergeRrs1(other.Rrs1);
        }
        if (other.HasRrs2) {
          MergeRrs2(other.Rrs2);
        }
        if (other.HasReqId) {
          ReqId = other.ReqId;
        }
        return this;
      }

      /// <summary>
      /// Parses with the empty extension registry.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, global::Google.ProtocolBuffers.ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears; scalar fields seen twice keep
      /// the last value, while nested messages seen twice are merged.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
        // A zero tag with a field name comes from input that gives names instead of numbers; the
        // name is looked up in the sorted array to get the wire tag, and an unknown name is handed
        // to ParseUnknownField.
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_cCVerifyRequestStatusFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _cCVerifyRequestStatusFieldTags[field_ordinal];
          else {
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            continue;
          }
        }
        switch (tag) {
          // Zero is never a valid tag, so a zero tag left without a matching name is rejected.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message when it is read as a group inside an outer one,
            // so parsing returns without consuming anything further.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return this;
            }
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            break;
          }
          // Field 1, length-delimited: seeds a sub-builder with any value already present so a
          // repeated occurrence merges into it, reads the nested bytes, then stores the partial
          // build through the setter.
          case 10: {
            global::com.zenradex.proto.CCShootStatus.Builder subBuilder = global::com.zenradex.proto.CCShootStatus.CreateBuilder();
            if (result.hasShootStatus) {
              subBuilder.MergeFrom(ShootStatus);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            ShootStatus = subBuilder.BuildPartial();
            break;
          }
          // Varint fields write straight into result through ref; the read's return value becomes
          // the has-flag.
          case 16: {
            result.hasCamp = input.ReadInt32(ref result.camp_);
            break;
          }
          case 24: {
            result.hasTurn = input.ReadInt32(ref result.turn_);
            break;
          }
          case 32: {
            result.hasComb = input.ReadInt32(ref result.comb_);
            break;
          }
          case 40: {
            result.hasRule = input.ReadInt32(ref result.rule_);
            break;
          }
          case 48: {
            result.hasPushoutState = input.ReadInt32(ref result.pushoutState_);
            break;
          }
          case 56: {
            result.hasContestType = input.ReadInt32(ref result.contestType_);
            break;
          }
          case 64: {
            result.hasIsFirstShoot = input.ReadBool(ref result.isFirstShoot_);
            break;
          }
          case 74: {
            global::com.zenradex.proto.CCRoundResultStatus.Builder subBuilder = global::com.zenradex.proto.CCRoundResultStatus.CreateBuilder();
            if (result.hasRrs1) {
              subBuilder.MergeFrom(Rrs1);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            Rrs1 = subBuilder.BuildPartial();
            break;
          }
          case 82: {
            global::com.zenradex.proto.CCRoundResultStatus.Builder subBuilder = global::com.zenradex.proto.CCRoundResultStatus.CreateBuilder();
            if (result.hasRrs2) {
              subBuilder.MergeFrom(Rrs2);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            Rrs2 = subBuilder.BuildPartial();
            break;
          }
          case 90: {
            // Field 11 is read as a length-delimited string directly into result.
            result.hasReqId = input.ReadString(ref result.reqId_);
            break;
          }
        }
        }

        return this;
      }


      public bool HasShootStatus {
        get { return result.hasShootStatus; }
      }
      public global::com.zenradex.proto.CCShootStatus ShootStatus {
        get { return result.ShootStatus; }
        set { SetShootStatus(value); }
      }
      /// <summary>
      /// Rejects null so a present field never holds null, then marks it present and stores the
      /// given message as is.
      /// </summary>
      public Builder SetShootStatus(global::com.zenradex.proto.CCShootStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasShootStatus = true;
        result.shootStatus_ = value;
        return this;
      }
      /// <summary>
      /// Builds the sub-builder immediately, so later changes to that builder do not reach this
      /// field.
      /// </summary>
      public Builder SetShootStatus(global::com.zenradex.proto.CCShootStatus.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasShootStatus = true;
        result.shootStatus_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When the field already holds a value other than the default instance, the two are combined
      /// through a sub-builder, with fields set in value winning; otherwise value simply replaces
      /// it. Either way the field ends up present.
      /// </summary>
      public Builder MergeShootStatus(global::com.zenradex.proto.CCShootStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Compares by reference: a present field that is the default instance is simply replaced
        // rather than merged.
        if (result.hasShootStatus &&
          result.shootStatus_ != global::com.zenradex.proto.CCShootStatus.DefaultInstance) {
            result.shootStatus_ = global::com.zenradex.proto.CCShootStatus.CreateBuilder(result.shootStatus_).MergeFrom(value).BuildPartial();
        } else {
          result.shootStatus_ = value;
        }
        result.hasShootStatus = true;
        return this;
      }
      /// <summary>
      /// Clears the flag and sets the value back to null, so the getter falls back to the default
      /// instance.
      /// </summary>
      public Builder ClearShootStatus() {
        PrepareBuilder();
        result.hasShootStatus = false;
        result.shootStatus_ = null;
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
      /// Integer setters take any value, zero or negative included, and always mark the field
      /// present.
      /// </summary>
      public Builder SetCamp(int value) {
        PrepareBuilder();
        result.hasCamp = true;
        result.camp_ = value;
        return this;
      }
      /// <summary>
      /// Resets to zero and clears the flag; Camp then reads as 0 but HasCamp is false, which
      /// WriteTo and Equals treat differently from an explicit 0.
      /// </summary>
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
      public Builder ClearTurn() {
        PrepareBuilder();
        result.hasTurn = false;
        result.turn_ = 0;
        return this;
      }

      public bool HasComb {
        get { return result.hasComb; }
      }
      public int Comb {
        get { return result.Comb; }
        set { SetComb(value); }
      }
      public Builder SetComb(int value) {
        PrepareBuilder();
        result.hasComb = true;
        result.comb_ = value;
        return this;
      }
      public Builder ClearComb() {
        PrepareBuilder();
        result.hasComb = false;
        result.comb_ = 0;
        return this;
      }

      public bool HasRule {
        get { return result.hasRule; }
      }
      public int Rule {
        get { return result.Rule; }
        set { SetRule(value); }
      }
      public Builder SetRule(int value) {
        PrepareBuilder();
        result.hasRule = true;
        result.rule_ = value;
        return this;
      }
      public Builder ClearRule() {
        PrepareBuilder();
        result.hasRule = false;
        result.rule_ = 0;
        return this;
      }

      public bool HasPushoutState {
        get { return result.hasPushoutState; }
      }
      public int PushoutState {
        get { return result.PushoutState; }
        set { SetPushoutState(value); }
      }
      public Builder SetPushoutState(int value) {
        PrepareBuilder();
        result.hasPushoutState = true;
        result.pushoutState_ = value;
        return this;
      }
      public Builder ClearPushoutState() {
        PrepareBuilder();
        result.hasPushoutState = false;
        result.pushoutState_ = 0;
        return this;
      }

      public bool HasContestType {
        get { return result.hasContestType; }
      }
      public int ContestType {
        get { return result.ContestType; }
        set { SetContestType(value); }
      }
      public Builder SetContestType(int value) {
        PrepareBuilder();
        result.hasContestType = true;
        result.contestType_ = value;
        return this;
      }
      public Builder ClearContestType() {
        PrepareBuilder();
        result.hasContestType = false;
        result.contestType_ = 0;
        return this;
      }

      public bool HasIsFirstShoot {
        get { return result.hasIsFirstShoot; }
      }
      public bool IsFirstShoot {
        get { return result.IsFirstShoot; }
        set { SetIsFirstShoot(value); }
      }
      /// <summary>
      /// Setting false still marks the field present, so it is written out, unlike a cleared field.
      /// </summary>
      public Builder SetIsFirstShoot(bool value) {
        PrepareBuilder();
        result.hasIsFirstShoot = true;
        result.isFirstShoot_ = value;
        return this;
      }
      public Builder ClearIsFirstShoot() {
        PrepareBuilder();
        result.hasIsFirstShoot = false;
        result.isFirstShoot_ = false;
        return this;
      }

      public bool HasRrs1 {
        get { return result.hasRrs1; }
      }
      public global::com.zenradex.proto.CCRoundResultStatus Rrs1 {
        get { return result.Rrs1; }
        set { SetRrs1(value); }
      }
      public Builder SetRrs1(global::com.zenradex.proto.CCRoundResultStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRrs1 = true;
        result.rrs1_ = value;
        return this;
      }
      public Builder SetRrs1(global::com.zenradex.proto.CCRoundResultStatus.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasRrs1 = true;
        result.rrs1_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as MergeShootStatus: for example, an existing rrs1 with some fields set,
      /// merged with a value that sets other fields, keeps the existing fields unless value also
      /// sets them.
      /// </summary>
      public Builder MergeRrs1(global::com.zenradex.proto.CCRoundResultStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasRrs1 &&
          result.rrs1_ != global::com.zenradex.proto.CCRoundResultStatus.DefaultInstance) {
            result.rrs1_ = global::com.zenradex.proto.CCRoundResultStatus.CreateBuilder(result.rrs1_).MergeFrom(value).BuildPartial();
        } else {
          result.rrs1_ = value;
        }
        result.hasRrs1 = true;
        return this;
      }
      public Builder ClearRrs1() {
        PrepareBuilder();
        result.hasRrs1 = false;
        result.rrs1_ = null;
        return this;
      }

      public bool HasRrs2 {
        get { return result.hasRrs2; }
      }
      public global::com.zenradex.proto.CCRoundResultStatus Rrs2 {
        get { return result.Rrs2; }
        set { SetRrs2(value); }
      }
      public Builder SetRrs2(global::com.zenradex.proto.CCRoundResultStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRrs2 = true;
        result.rrs2_ = value;
        return this;
      }
      public Builder SetRrs2(global::com.zenradex.proto.CCRoundResultStatus.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasRrs2 = true;
        result.rrs2_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Behaves like MergeRrs1 but for field 10; the two round results are stored and merged
      /// independently.
      /// </summary>
      public Builder MergeRrs2(global::com.zenradex.proto.CCRoundResultStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasRrs2 &&
          result.rrs2_ != global::com.zenradex.proto.CCRoundResultStatus.DefaultInstance) {
            result.rrs2_ = global::com.zenradex.proto.CCRoundResultStatus.CreateBuilder(result.rrs2_).MergeFrom(value).BuildPartial();
        } else {
          result.rrs2_ = value;
        }
        result.hasRrs2 = true;
        return this;
      }
      public Builder ClearRrs2() {
        PrepareBuilder();
        result.hasRrs2 = false;
        result.rrs2_ = null;
        return this;
      }

      public bool HasReqId {
        get { return result.hasReqId; }
      }
      public string ReqId {
        get { return result.ReqId; }
        set { SetReqId(value); }
      }
      /// <summary>
      /// Null is rejected so ReqId never returns null; any other string, including an empty one,
      /// marks the field present.
      /// </summary>
      public Builder SetReqId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasReqId = true;
        result.reqId_ = value;
        return this;
      }
      /// <summary>
      /// Puts back the field's initial value and clears the flag, so the field is no longer
      /// written.
      /// </summary>
      public Builder ClearReqId() {
        PrepareBuilder();
        result.hasReqId = false;
        result.reqId_ = "";
        return this;
      }
    }
  }

  #endregion

}
