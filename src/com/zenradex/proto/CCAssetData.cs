/*
 * Defines a protocol-buffer lite message that carries a list of int32 icon ids, a list of
 * CCCueData sub-messages and two optional int32 values, along with the builder that creates and
 * parses it. Instances only expose getters, and every write goes through the nested Builder. The
 * Builder starts on the shared read-only default and copies it into a fresh instance on the first
 * change. BuildPartial freezes both lists and marks the builder, so a later change copies again
 * instead of altering the message already handed out.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  public sealed class CCAssetData : pb::GeneratedMessageLite<CCAssetData, CCAssetData.Builder> {
    private CCAssetData() { }
    /// <summary>
    /// The default instance has its lists frozen when the class loads, so a Builder can point at it
    /// until its first mutation.
    /// </summary>
    private static readonly CCAssetData defaultInstance = new CCAssetData().MakeReadOnly();
    public static CCAssetData DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// Repeated field 1. It stays an empty list rather than null when absent, and MakeReadOnly
    /// freezes it once the message is built.
    /// </summary>
    private pbc::PopsicleList<int> iconIds_ = new pbc::PopsicleList<int>();
    public scg::IList<int> IconIdsList {
      get { return iconIds_; }
    }
    public int IconIdsCount {
      get { return iconIds_.Count; }
    }
    public int GetIconIds(int index) {
      return iconIds_[index];
    }
    
    private pbc::PopsicleList<global::com.zenradex.proto.CCCueData> cues_ = new pbc::PopsicleList<global::com.zenradex.proto.CCCueData>();
    public scg::IList<global::com.zenradex.proto.CCCueData> CuesList {
      get { return cues_; }
    }
    public int CuesCount {
      get { return cues_.Count; }
    }
    public global::com.zenradex.proto.CCCueData GetCues(int index) {
      return cues_[index];
    }
    
    /// <summary>
    /// Each optional scalar pairs a presence flag with its value, because 0 is a legitimate value
    /// and cannot signal absence.
    /// </summary>
    private bool hasCueId;
    private int cueId_;
    public bool HasCueId {
      get { return hasCueId; }
    }
    public int CueId {
      get { return cueId_; }
    }
    
    private bool hasFreeSpinTimes;
    private int freeSpinTimes_;
    public bool HasFreeSpinTimes {
      get { return hasFreeSpinTimes; }
    }
    public int FreeSpinTimes {
      get { return freeSpinTimes_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Empty lists are skipped, so a message with nothing set writes zero bytes.
      if (iconIds_.Count > 0) {
        output.WriteInt32Array(1, "icon_ids", iconIds_);
      }
      if (cues_.Count > 0) {
        output.WriteMessageArray(2, "cues", cues_);
      }
      if (hasCueId) {
        output.WriteInt32(3, "cue_id", CueId);
      }
      if (hasFreeSpinTimes) {
        output.WriteInt32(4, "free_spin_times", FreeSpinTimes);
      }
    }
    
    /// <summary>
    /// -1 means "not computed yet", because 0 is a real size for an empty message. The first read
    /// caches the total.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        // Each id is counted with its own tag byte, matching the per-element output of
        // WriteInt32Array. For example, ids {5, 300} cost (1+1) + (1+2) = 5 bytes. A negative id
        // takes 1+10 bytes, because int32 varints are sign-extended to 64 bits.
        foreach (int element in IconIdsList) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, element);
        }
        foreach (global::com.zenradex.proto.CCCueData element in CuesList) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, element);
        }
        if (hasCueId) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, CueId);
        }
        if (hasFreeSpinTimes) {
          size += pb::CodedOutputStream.ComputeInt32Size(4, FreeSpinTimes);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    private CCAssetData MakeReadOnly() {
      iconIds_.MakeReadOnly();
      cues_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCAssetData, Builder> {
      private bool resultIsReadOnly;
      private CCAssetData result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before the old contents are merged, so the
      /// MergeFrom call below, which calls PrepareBuilder itself, does not recurse.
      /// </summary>
      private CCAssetData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCAssetData original = result;
          result = new CCAssetData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override CCAssetData BuildPartial() {
        // Nothing changed since the last build, so the already-frozen result is returned as is.
        // For a fresh builder that is DefaultInstance itself.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(CCAssetData other) {
        // The reference check makes merging the shared default a no-op, which also ends the merge
        // that PrepareBuilder performs on a fresh builder.
        if (other == global::com.zenradex.proto.CCAssetData.DefaultInstance) return this;
        PrepareBuilder();
        // Lists are appended, not replaced: merging {1,2} into {3} gives {3,1,2}. Scalars set in
        // other overwrite the ones here.
        if (other.iconIds_.Count != 0) {
          result.iconIds_.Add(other.iconIds_);
        }
        if (other.cues_.Count != 0) {
          result.cues_.Add(other.cues_);
        }
        if (other.HasCueId) {
          SetCueId(other.CueId);
        }
        if (other.HasFreeSpinTimes) {
          SetFreeSpinTimes(other.FreeSpinTimes);
        }
        return this;
      }
      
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
              // An end-group tag ends this message when it is nested as a group. Any other
              // unrecognised tag is passed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Field 1 is accepted both packed (tag 10, wire type 2) and as one varint per tag (tag
            // 8).
            case 10:
            case 8: {
              input.ReadInt32Array(tag, field_name, result.iconIds_);
              break;
            }
            case 18: {
              input.ReadMessageArray(tag, field_name, result.cues_, global::com.zenradex.proto.CCCueData.DefaultInstance, extensionRegistry);
              break;
            }
            case 24: {
              // ReadInt32 fills the field in place, and its return value becomes the presence
              // flag. If a tag repeats, the last value is kept.
              result.hasCueId = input.ReadInt32(ref result.cueId_);
              break;
            }
            case 32: {
              result.hasFreeSpinTimes = input.ReadInt32(ref result.freeSpinTimes_);
              break;
            }
          }
        }
        return this;
      }
      
      public Builder AddIconIds(int value) {
        PrepareBuilder();
        result.iconIds_.Add(value);
        return this;
      }
      
      public Builder AddCues(global::com.zenradex.proto.CCCueData value) {
        // Null is rejected before PrepareBuilder runs, so a failing call leaves the builder
        // untouched.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.cues_.Add(value);
        return this;
      }
      
      public Builder SetCueId(int value) {
        PrepareBuilder();
        result.hasCueId = true;
        result.cueId_ = value;
        return this;
      }
      
      public Builder SetFreeSpinTimes(int value) {
        PrepareBuilder();
        result.hasFreeSpinTimes = true;
        result.freeSpinTimes_ = value;
        return this;
      }
    }
  }
}
