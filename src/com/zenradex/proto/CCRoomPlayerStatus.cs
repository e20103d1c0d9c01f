/*
 * Holds one player's state in a room as a protocol buffers lite message: a string Uid, two nested
 * messages (Rrs and OnceGameStatis), three 64-bit time values and five 32-bit values, each with
 * its own presence flag. A built message is not changed afterwards; every change goes through the
 * nested Builder, which shares a read-only message until the first mutation and then copies it.
 * The static ParseFrom and ParseDelimitedFrom methods create a Builder, feed it fields by tag and
 * return the built result. Serialization writes only fields whose flag is set, in field-number
 * order, and caches the computed byte size.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenradex.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCRoomPlayerStatus : pb::GeneratedMessageLite<CCRoomPlayerStatus, CCRoomPlayerStatus.Builder> {
    private CCRoomPlayerStatus() {}
    /// <summary>
    /// Shared empty message returned by DefaultInstance, by the getters of unset nested fields and
    /// by a fresh Builder; Builder.MergeFrom compares against it by reference to skip merging an
    /// empty message.
    /// </summary>
    private static readonly CCRoomPlayerStatus defaultInstance = new CCRoomPlayerStatus().MakeReadOnly();
    /// <summary>
    /// Names are sorted ordinally because the stream parser looks them up with Array.BinarySearch;
    /// inserting a name out of order would make lookups miss.
    /// </summary>
    private static readonly string[] _cCRoomPlayerStatusFieldNames = new string[] { "cue_id", "offline_cnt", "offline_end_time", "offline_time", "once_game_statis", "reulst_inconformity_cnt", "round_prepare_state", "rrs", "score", "start_offline_time", "uid" };
    /// <summary>
    /// Parallel to the names array: entry i is the wire tag for name i, computed as field number
    /// shifted left by three plus the wire type. For example cue_id is field 11 with varint type 0,
    /// giving 88, and once_game_statis is field 13 with length-delimited type 2, giving 106.
    /// </summary>
    private static readonly uint[] _cCRoomPlayerStatusFieldTags = new uint[] { 88, 64, 40, 56, 106, 72, 96, 34, 80, 48, 10 };
    public static CCRoomPlayerStatus DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCRoomPlayerStatus DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCRoomPlayerStatus ThisMessage {
      get { return this; }
    }
    
    public const int UidFieldNumber = 1;
    private bool hasUid;
    private string uid_ = "";
    public bool HasUid {
      get { return hasUid; }
    }
    public string Uid {
      get { return uid_; }
    }
    
    public const int RrsFieldNumber = 4;
    private bool hasRrs;
    /// <summary>
    /// May be null when the field was never set or was cleared; the public getter below hides this
    /// by substituting the nested type's default instance.
    /// </summary>
    private global::com.zenradex.proto.CCRoundResultStatus rrs_;
    public bool HasRrs {
      get { return hasRrs; }
    }
    public global::com.zenradex.proto.CCRoundResultStatus Rrs {
      // Returns the default instance rather than null, so callers can read Rrs without checking
      // HasRrs; use HasRrs to tell a missing field from an empty one.
      get { return rrs_ ?? global::com.zenradex.proto.CCRoundResultStatus.DefaultInstance; }
    }
    
    public const int OfflineEndTimeFieldNumber = 5;
    private bool hasOfflineEndTime;
    private long offlineEndTime_;
    public bool HasOfflineEndTime {
      get { return hasOfflineEndTime; }
    }
    public long OfflineEndTime {
      get { return offlineEndTime_; }
    }
    
    public const int StartOfflineTimeFieldNumber = 6;
    private bool hasStartOfflineTime;
    private long startOfflineTime_;
    public bool HasStartOfflineTime {
      get { return hasStartOfflineTime; }
    }
    public long StartOfflineTime {
      get { return startOfflineTime_; }
    }
    
    public const int OfflineTimeFieldNumber = 7;
    private bool hasOfflineTime;
    private long offlineTime_;
    public bool HasOfflineTime {
      get { return hasOfflineTime; }
    }
    public long OfflineTime {
      get { return offlineTime_; }
    }
    
    public const int OfflineCntFieldNumber = 8;
    private bool hasOfflineCnt;
    private int offlineCnt_;
    public bool HasOfflineCnt {
      get { return hasOfflineCnt; }
    }
    public int OfflineCnt {
      get { return offlineCnt_; }
    }
    
    public const int ReulstInconformityCntFieldNumber = 9;
    private bool hasReulstInconformityCnt;
    private int reulstInconformityCnt_;
    public bool HasReulstInconformityCnt {
      get { return hasReulstInconformityCnt; }
    }
    public int ReulstInconformityCnt {
      get { return reulstInconformityCnt_; }
    }
    
    public const int ScoreFieldNumber = 10;
    private bool hasScore;
    private int score_;
    public bool HasScore {
      get { return hasScore; }
    }
    public int Score {
      get { return score_; }
    }
    
    public const int CueIdFieldNumber = 11;
    private bool hasCueId;
    private int cueId_;
    public bool HasCueId {
      get { return hasCueId; }
    }
    public int CueId {
      get { return cueId_; }
    }
    
    public const int RoundPrepareStateFieldNumber = 12;
    private bool hasRoundPrepareState;
    private int roundPrepareState_;
    public bool HasRoundPrepareState {
      get { return hasRoundPrepareState; }
    }
    public int RoundPrepareState {
      get { return roundPrepareState_; }
    }
    
    public const int OnceGameStatisFieldNumber = 13;
    private bool hasOnceGameStatis;
    private global::com.zenradex.proto.CCOnceGameStatis onceGameStatis_;
    public bool HasOnceGameStatis {
      get { return hasOnceGameStatis; }
    }
    public global::com.zenradex.proto.CCOnceGameStatis OnceGameStatis {
      // Same null substitution as Rrs: an unset or cleared field reads as the nested type's
      // default instance.
      get { return onceGameStatis_ ?? global::com.zenradex.proto.CCOnceGameStatis.DefaultInstance; }
    }
    
    /// <summary>
    /// Only Rrs is checked here, and only when it is present; the scalar fields have no required
    /// status in this code, so an empty message counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasRrs) {
          if (!Rrs.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in ascending field-number order, each guarded by its has-flag, so absent
    /// fields produce no bytes at all.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before any bytes are written, so later SerializedSize reads
      // on this message return the cached value.
      CalcSerializedSize();
      string[] field_names = _cCRoomPlayerStatusFieldNames;
      if (hasUid) {
        // The index picks the name from the sorted array, not from the field number: uid sorts
        // last, so it is entry 10 while its field number is 1.
        output.WriteString(1, field_names[10], Uid);
      }
      if (hasRrs) {
        output.WriteMessage(4, field_names[7], Rrs);
      }
      if (hasOfflineEndTime) {
        output.WriteInt64(5, field_names[2], OfflineEndTime);
      }
      if (hasStartOfflineTime) {
        output.WriteInt64(6, field_names[9], StartOfflineTime);
      }
      if (hasOfflineTime) {
        output.WriteInt64(7, field_names[3], OfflineTime);
      }
      if (hasOfflineCnt) {
        output.WriteInt32(8, field_names[1], OfflineCnt);
      }
      if (hasReulstInconformityCnt) {
        output.WriteInt32(9, field_names[5], ReulstInconformityCnt);
      }
      if (hasScore) {
        output.WriteInt32(10, field_names[8], Score);
      }
      if (hasCueId) {
        output.WriteInt32(11, field_names[0], CueId);
      }
      if (hasRoundPrepareState) {
        output.WriteInt32(12, field_names[6], RoundPrepareState);
      }
      if (hasOnceGameStatis) {
        output.WriteMessage(13, field_names[4], OnceGameStatis);
      }
    }
    
    /// <summary>
    /// Minus one means the size has not been computed yet; any real size is zero or more, so the
    /// sentinel cannot clash with a result.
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
    /// Sums the tag-plus-value size of each present field and stores it. Nothing in this class
    /// resets the cache, so it stays correct only while the message is not changed after the first
    /// size computation.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUid) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Uid);
      }
      if (hasRrs) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, Rrs);
      }
      if (hasOfflineEndTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(5, OfflineEndTime);
      }
      if (hasStartOfflineTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(6, StartOfflineTime);
      }
      if (hasOfflineTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(7, OfflineTime);
      }
      if (hasOfflineCnt) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, OfflineCnt);
      }
      if (hasReulstInconformityCnt) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, ReulstInconformityCnt);
      }
      if (hasScore) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, Score);
      }
      if (hasCueId) {
        size += pb::CodedOutputStream.ComputeInt32Size(11, CueId);
      }
      if (hasRoundPrepareState) {
        size += pb::CodedOutputStream.ComputeInt32Size(12, RoundPrepareState);
      }
      if (hasOnceGameStatis) {
        size += pb::CodedOutputStream.ComputeMessageSize(13, OnceGameStatis);
      }
      // Stored even when the sum is zero (an empty message), so the next call returns at once
      // instead of recomputing.
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present field's hash, so a present field
    /// changes the result and an absent one does not. Because XOR is order-free, two messages that
    /// swap equal-hashing values between fields can collide, which Equals then resolves.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUid) hash ^= uid_.GetHashCode();
      if (hasRrs) hash ^= rrs_.GetHashCode();
      if (hasOfflineEndTime) hash ^= offlineEndTime_.GetHashCode();
      if (hasStartOfflineTime) hash ^= startOfflineTime_.GetHashCode();
      if (hasOfflineTime) hash ^= offlineTime_.GetHashCode();
      if (hasOfflineCnt) hash ^= offlineCnt_.GetHashCode();
      if (hasReulstInconformityCnt) hash ^= reulstInconformityCnt_.GetHashCode();
      if (hasScore) hash ^= score_.GetHashCode();
      if (hasCueId) hash ^= cueId_.GetHashCode();
      if (hasRoundPrepareState) hash ^= roundPrepareState_.GetHashCode();
      if (hasOnceGameStatis) hash ^= onceGameStatis_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if each field has the same has-flag in both and, where present,
    /// equal values. A field set to 0 therefore does not equal the same field left unset.
    /// </summary>
    public override bool Equals(object obj) {
      CCRoomPlayerStatus other = obj as CCRoomPlayerStatus;
      if (other == null) return false;
      if (hasUid != other.hasUid || (hasUid && !uid_.Equals(other.uid_))) return false;
      if (hasRrs != other.hasRrs || (hasRrs && !rrs_.Equals(other.rrs_))) return false;
      if (hasOfflineEndTime != other.hasOfflineEndTime || (hasOfflineEndTime && !offlineEndTime_.Equals(other.offlineEndTime_))) return false;
      if (hasStartOfflineTime != other.hasStartOfflineTime || (hasStartOfflineTime && !startOfflineTime_.Equals(other.startOfflineTime_))) return false;
      if (hasOfflineTime != other.hasOfflineTime || (hasOfflineTime && !offlineTime_.Equals(other.offlineTime_))) return false;
      if (hasOfflineCnt != other.hasOfflineCnt || (hasOfflineCnt && !offlineCnt_.Equals(other.offlineCnt_))) return false;
      if (hasReulstInconformityCnt != other.hasReulstInconformityCnt || (hasReulstInconformityCnt && !reulstInconformityCnt_.Equals(other.reulstInconformityCnt_))) return false;
      if (hasScore != other.hasScore || (hasScore && !score_.Equals(other.score_))) return false;
      if (hasCueId != other.hasCueId || (hasCueId && !cueId_.Equals(other.cueId_))) return false;
      if (hasRoundPrepareState != other.hasRoundPrepareState || (hasRoundPrepareState && !roundPrepareState_.Equals(other.roundPrepareState_))) return false;
      if (hasOnceGameStatis != other.hasOnceGameStatis || (hasOnceGameStatis && !onceGameStatis_.Equals(other.onceGameStatis_))) return false;
      return true;
    }
    
    /// <summary>
    /// PrintField receives the has-flag along with each value and name, using the proto field names
    /// rather than the C# property names.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("uid", hasUid, uid_, writer);
      PrintField("rrs", hasRrs, rrs_, writer);
      PrintField("offline_end_time", hasOfflineEndTime, offlineEndTime_, writer);
      PrintField("start_offline_time", hasStartOfflineTime, startOfflineTime_, writer);
      PrintField("offline_time", hasOfflineTime, offlineTime_, writer);
      PrintField("offline_cnt", hasOfflineCnt, offlineCnt_, writer);
      PrintField("reulst_inconformity_cnt", hasReulstInconformityCnt, reulstInconformityCnt_, writer);
      PrintField("score", hasScore, score_, writer);
      PrintField("cue_id", hasCueId, cueId_, writer);
      PrintField("round_prepare_state", hasRoundPrepareState, roundPrepareState_, writer);
      PrintField("once_game_statis", hasOnceGameStatis, onceGameStatis_, writer);
    }
    #region MergeFrom various methods
    /// <summary>
    /// Each ParseFrom overload creates an empty Builder, merges the input into it and returns
    /// BuildParsed's result, so the returned message holds only what the input contained.
    /// </summary>
    public static CCRoomPlayerStatus ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CCRoomPlayerStatus ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCRoomPlayerStatus ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CCRoomPlayerStatus ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCRoomPlayerStatus ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCRoomPlayerStatus ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and then that many bytes of message, which lets several messages
    /// be read one after another from the same stream.
    /// </summary>
    public static CCRoomPlayerStatus ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCRoomPlayerStatus ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCRoomPlayerStatus ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCRoomPlayerStatus ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    #endregion
    /// <summary>
    /// Returns the same instance with nothing to freeze; read-only behavior comes from the
    /// Builder's resultIsReadOnly flag, which forces a copy before any later write.
    /// </summary>
    private CCRoomPlayerStatus MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message without copying; the copy happens only when the builder
    /// is first mutated.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCRoomPlayerStatus prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Mutable companion of the message. It holds a single result instance and a flag telling
    /// whether that instance may be written; every setter, clearer and merge calls PrepareBuilder
    /// first to guarantee it is working on its own copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCRoomPlayerStatus, Builder> {
      /// <summary>
      /// True while result is shared with a built message or the default instance; any write must
      /// then copy result first.
      /// </summary>
      private bool resultIsReadOnly;
      private CCRoomPlayerStatus result;
      
      /// <summary>
      /// Starts by sharing the default instance, so creating a builder allocates no message until
      /// the first change.
      /// </summary>
      public Builder() {
        result = CCRoomPlayerStatus.DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the given message rather than copying it; PrepareBuilder copies it on the first
      /// write, so the prototype is never modified.
      /// </summary>
      internal Builder(CCRoomPlayerStatus cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step: when result is shared, it is replaced with a new empty message and the
      /// old content is merged in field by field, then the flag is cleared. Merging the default
      /// instance returns at once, so a fresh builder's first write costs only one allocation.
      /// </summary>
      private CCRoomPlayerStatus PrepareBuilder() {
        if (resultIsReadOnly) {
          CCRoomPlayerStatus original = result;
          result = new CCRoomPlayerStatus();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result directly without PrepareBuilder, so checking does not force a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Going through PrepareBuilder ensures the base class never receives the shared read-only
      /// instance as something to write to.
      /// </summary>
      protected override CCRoomPlayerStatus MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current result instead of clearing its fields, so a message previously built
      /// from this builder keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = CCRoomPlayerStatus.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again; a private result is copied by merging into a
      /// new builder, so the clone and the original never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCRoomPlayerStatus DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCRoomPlayerStatus.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and returns it, so the caller's message stays fixed and the
      /// next write through this builder starts a new copy. A second call with no writes in between
      /// returns the same instance.
      /// </summary>
      public override CCRoomPlayerStatus BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      /// <summary>
      /// Only CCRoomPlayerStatus gets the typed field-by-field merge; any other message type goes
      /// to the base implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCRoomPlayerStatus) {
          return MergeFrom((CCRoomPlayerStatus) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies each field that is present in other. Scalars and Uid overwrite the current value,
      /// while the two nested messages are merged recursively through MergeRrs and
      /// MergeOnceGameStatis, so their own present fields combine rather than replace.
      /// </summary>
      public override Builder MergeFrom(CCRoomPlayerStatus other) {
        // Reference check only: merging the shared empty message is skipped without even preparing
        // a copy, but an empty message that is a different instance still goes through the loop.
        if (other == global::com.zenradex.proto.CCRoomPlayerStatus.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUid) {
          Uid = other.Uid;
        }
        if (other.HasRrs) {
          MergeRrs(other.Rrs);
        }
        if (other.HasOfflineEndTime) {
          OfflineEndTime = other.OfflineEndTime;
        }
        if (other.HasStartOfflineTime) {
          StartOfflineTime = other.StartOfflineTime;
        }
        if (other.HasOfflineTime) {
          OfflineTime = other.OfflineTime;
        }
        if (other.HasOfflineCnt) {
          OfflineCnt = other.OfflineCnt;
        }
        if (other.HasReulstInconformityCnt) {
          ReulstInconformityCnt = other.ReulstInconformityCnt;
        }
        if (other.HasScore) {
          Score = other.Score;
        }
        if (other.HasCueId) {
          CueId = other.CueId;
        }
        if (other.HasRoundPrepareState) {
          RoundPrepareState = other.RoundPrepareState;
        }
        if (other.HasOnceGameStatis) {
          MergeOnceGameStatis(other.OnceGameStatis);
        }
        return this;
      }
      
      /// <summary>
      /// Uses the empty extension registry, so no extensions are resolved.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until the stream ends or an end-group tag is met. A scalar field that
      /// appears twice keeps its last value, and a nested message that appears twice has its parts
      /// merged.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
        // A zero tag with a name means the input identified the field by name rather than number;
        // the name is mapped to its numeric tag through the sorted arrays above.
        if(tag == 0 && field_name != null) {
          // For example the name score sorts at index 8, and the parallel tags array gives 80,
          // which the switch below handles as field 10.
          int field_ordinal = global::System.Array.BinarySearch(_cCRoomPlayerStatusFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _cCRoomPlayerStatusFieldTags[field_ordinal];
          else {
            // Names not in the array are passed on as unknown fields and the loop moves to the
            // next tag, skipping the switch.
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            continue;
          }
        }
        switch (tag) {
          // A zero tag with no name cannot belong to any field and is rejected with an exception,
          // stopping the parse.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message when it is parsed as part of an enclosing group;
            // it returns without reading further. Other unknown tags are handed to
            // ParseUnknownField.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return this;
            }
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            break;
          }
          case 10: {
            // The read writes the value straight into result, and its return value becomes the
            // has-flag, so the flag is set only when the read reports success.
            result.hasUid = input.ReadString(ref result.uid_);
            break;
          }
          case 34: {
            // The sub-builder is seeded with any Rrs already present, so a second occurrence of
            // field 4 merges into the first instead of replacing it.
            global::com.zenradex.proto.CCRoundResultStatus.Builder subBuilder = global::com.zenradex.proto.CCRoundResultStatus.CreateBuilder();
            if (result.hasRrs) {
              subBuilder.MergeFrom(Rrs);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            // BuildPartial is used, so the nested message is stored even if its own IsInitialized
            // would be false.
            Rrs = subBuilder.BuildPartial();
            break;
          }
          case 40: {
            // Tag 40 is field 5 with varint wire type 0 (5 shifted left by three is 40).
            result.hasOfflineEndTime = input.ReadInt64(ref result.offlineEndTime_);
            break;
          }
          case 48: {
            result.hasStartOfflineTime = input.ReadInt64(ref result.startOfflineTime_);
            break;
          }
          case 56: {
            result.hasOfflineTime = input.ReadInt64(ref result.offlineTime_);
            break;
          }
          case 64: {
            result.hasOfflineCnt = input.ReadInt32(ref result.offlineCnt_);
            break;
          }
          case 72: {
            result.hasReulstInconformityCnt = input.ReadInt32(ref result.reulstInconformityCnt_);
            break;
          }
          case 80: {
            result.hasScore = input.ReadInt32(ref result.score_);
            break;
          }
          case 88: {
            result.hasCueId = input.ReadInt32(ref result.cueId_);
            break;
          }
          case 96: {
            result.hasRoundPrepareState = input.ReadInt32(ref result.roundPrepareState_);
            break;
          }
          case 106: {
            // Same merge-on-repeat handling as Rrs, for field 13 (tag 106).
            global::com.zenradex.proto.CCOnceGameStatis.Builder subBuilder = global::com.zenradex.proto.CCOnceGameStatis.CreateBuilder();
            if (result.hasOnceGameStatis) {
              subBuilder.MergeFrom(OnceGameStatis);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            OnceGameStatis = subBuilder.BuildPartial();
            break;
          }
        }
        }
        return this;
      }
      
      
      public bool HasUid {
        get { return result.hasUid; }
      }
      public string Uid {
        get { return result.Uid; }
        set { SetUid(value); }
      }
      /// <summary>
      /// Rejects null with an exception before preparing a copy, so a failed call leaves the
      /// builder unchanged.
      /// </summary>
      public Builder SetUid(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUid = true;
        result.uid_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the stored value, so Equals, GetHashCode and serialization all
      /// treat the field as absent.
      /// </summary>
      public Builder ClearUid() {
        PrepareBuilder();
        result.hasUid = false;
        result.uid_ = "";
        return this;
      }
      
      public bool HasRrs {
        get { return result.hasRrs; }
      }
      public global::com.zenradex.proto.CCRoundResultStatus Rrs {
        get { return result.Rrs; }
        set { SetRrs(value); }
      }
      public Builder SetRrs(global::com.zenradex.proto.CCRoundResultStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRrs = true;
        result.rrs_ = value;
        return this;
      }
      /// <summary>
      /// Builds the given builder with Build, not BuildPartial, so the validation in the nested
      /// type's Build applies here.
      /// </summary>
      public Builder SetRrs(global::com.zenradex.proto.CCRoundResultStatus.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasRrs = true;
        result.rrs_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges instead of replacing when a non-default Rrs is already present. For example, if the
      /// current Rrs has field A set and value has field B set, the result has both; with no
      /// current Rrs, value is stored as it is.
      /// </summary>
      public Builder MergeRrs(global::com.zenradex.proto.CCRoundResultStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The default instance is compared by reference, so an existing Rrs that is the shared
        // empty message is replaced outright, with nothing to combine.
        if (result.hasRrs &&
            result.rrs_ != global::com.zenradex.proto.CCRoundResultStatus.DefaultInstance) {
            result.rrs_ = global::com.zenradex.proto.CCRoundResultStatus.CreateBuilder(result.rrs_).MergeFrom(value).BuildPartial();
        } else {
          result.rrs_ = value;
        }
        result.hasRrs = true;
        return this;
      }
      /// <summary>
      /// Sets the stored message to null; the Rrs getter then yields the default instance, while
      /// HasRrs reports false.
      /// </summary>
      public Builder ClearRrs() {
        PrepareBuilder();
        result.hasRrs = false;
        result.rrs_ = null;
        return this;
      }
      
      public bool HasOfflineEndTime {
        get { return result.hasOfflineEndTime; }
      }
      public long OfflineEndTime {
        get { return result.OfflineEndTime; }
        set { SetOfflineEndTime(value); }
      }
      /// <summary>
      /// Time and counter setters accept any value, including negatives; no range is checked here.
      /// </summary>
      public Builder SetOfflineEndTime(long value) {
        PrepareBuilder();
        result.hasOfflineEndTime = true;
        result.offlineEndTime_ = value;
        return this;
      }
      public Builder ClearOfflineEndTime() {
        PrepareBuilder();
        result.hasOfflineEndTime = false;
        result.offlineEndTime_ = 0L;
        return this;
      }
      
      public bool HasStartOfflineTime {
        get { return result.hasStartOfflineTime; }
      }
      public long StartOfflineTime {
        get { return result.StartOfflineTime; }
        set { SetStartOfflineTime(value); }
      }
      public Builder SetStartOfflineTime(long value) {
        PrepareBuilder();
        result.hasStartOfflineTime = true;
        result.startOfflineTime_ = value;
        return this;
      }
      public Builder ClearStartOfflineTime() {
        PrepareBuilder();
        result.hasStartOfflineTime = false;
        result.startOfflineTime_ = 0L;
        return this;
      }
      
      public bool HasOfflineTime {
        get { return result.hasOfflineTime; }
      }
      public long OfflineTime {
        get { return result.OfflineTime; }
        set { SetOfflineTime(value); }
      }
      public Builder SetOfflineTime(long value) {
        PrepareBuilder();
        result.hasOfflineTime = true;
        result.offlineTime_ = value;
        return this;
      }
      public Builder ClearOfflineTime() {
        PrepareBuilder();
        result.hasOfflineTime = false;
        result.offlineTime_ = 0L;
        return this;
      }
      
      public bool HasOfflineCnt {
        get { return result.hasOfflineCnt; }
      }
      public int OfflineCnt {
        get { return result.OfflineCnt; }
        set { SetOfflineCnt(value); }
      }
      public Builder SetOfflineCnt(int value) {
        PrepareBuilder();
        result.hasOfflineCnt = true;
        result.offlineCnt_ = value;
        return this;
      }
      public Builder ClearOfflineCnt() {
        PrepareBuilder();
        result.hasOfflineCnt = false;
        result.offlineCnt_ = 0;
        return this;
      }
      
      public bool HasReulstInconformityCnt {
        get { return result.hasReulstInconformityCnt; }
      }
      public int ReulstInconformityCnt {
        get { return result.ReulstInconformityCnt; }
        set { SetReulstInconformityCnt(value); }
      }
      public Builder SetReulstInconformityCnt(int value) {
        PrepareBuilder();
        result.hasReulstInconformityCnt = true;
        result.reulstInconformityCnt_ = value;
        return this;
      }
      public Builder ClearReulstInconformityCnt() {
        PrepareBuilder();
        result.hasReulstInconformityCnt = false;
        result.reulstInconformityCnt_ = 0;
        return this;
      }
      
      public bool HasScore {
        get { return result.hasScore; }
      }
      public int Score {
        get { return result.Score; }
        set { SetScore(value); }
      }
      public Builder SetScore(int value) {
        PrepareBuilder();
        result.hasScore = true;
        result.score_ = value;
        return this;
      }
      public Builder ClearScore() {
        PrepareBuilder();
        result.hasScore = false;
        result.score_ = 0;
        return this;
      }
      
      public bool HasCueId {
        get { return result.hasCueId; }
      }
      public int CueId {
        get { return result.CueId; }
        set { SetCueId(value); }
      }
      public Builder SetCueId(int value) {
        PrepareBuilder();
        result.hasCueId = true;
        result.cueId_ = value;
        return this;
      }
      public Builder ClearCueId() {
        PrepareBuilder();
        result.hasCueId = false;
        result.cueId_ = 0;
        return this;
      }
      
      public bool HasRoundPrepareState {
        get { return result.hasRoundPrepareState; }
      }
      public int RoundPrepareState {
        get { return result.RoundPrepareState; }
        set { SetRoundPrepareState(value); }
      }
      public Builder SetRoundPrepareState(int value) {
        PrepareBuilder();
        result.hasRoundPrepareState = true;
        result.roundPrepareState_ = value;
        return this;
      }
      public Builder ClearRoundPrepareState() {
        PrepareBuilder();
        result.hasRoundPrepareState = false;
        result.roundPrepareState_ = 0;
        return this;
      }
      
      public bool HasOnceGameStatis {
        get { return result.hasOnceGameStatis; }
      }
      public global::com.zenradex.proto.CCOnceGameStatis OnceGameStatis {
        get { return result.OnceGameStatis; }
        set { SetOnceGameStatis(value); }
      }
      /// <summary>
      /// Like SetRrs, stores the given message by reference after the null check; it is not copied.
      /// </summary>
      public Builder SetOnceGameStatis(global::com.zenradex.proto.CCOnceGameStatis value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOnceGameStatis = true;
        result.onceGameStatis_ = value;
        return this;
      }
      public Builder SetOnceGameStatis(global::com.zenradex.proto.CCOnceGameStatis.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasOnceGameStatis = true;
        result.onceGameStatis_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same rule as MergeRrs: merges field by field into an existing non-default value, otherwise
      /// stores value directly.
      /// </summary>
      public Builder MergeOnceGameStatis(global::com.zenradex.proto.CCOnceGameStatis value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasOnceGameStatis &&
            result.onceGameStatis_ != global::com.zenradex.proto.CCOnceGameStatis.DefaultInstance) {
            result.onceGameStatis_ = global::com.zenradex.proto.CCOnceGameStatis.CreateBuilder(result.onceGameStatis_).MergeFrom(value).BuildPartial();
        } else {
          result.onceGameStatis_ = value;
        }
        result.hasOnceGameStatis = true;
        return this;
      }
      /// <summary>
      /// Nulls the field so the getter falls back to the nested default instance.
      /// </summary>
      public Builder ClearOnceGameStatis() {
        PrepareBuilder();
        result.hasOnceGameStatis = false;
        result.onceGameStatis_ = null;
        return this;
      }
    }
    /// <summary>
    /// Reading PoolProto.Descriptor forces that type's static initialization to run before this
    /// message type is first used; the comparison result itself is discarded.
    /// </summary>
    static CCRoomPlayerStatus() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
}
