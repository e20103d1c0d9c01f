/*
 * Holds a protocol buffer record with six optional fields: int32 fields 1, 3 and 4, an int64 field
 * 2, and bool fields 5 and 6, each paired with a presence flag. WriteTo and SerializedSize visit
 * the set fields in field-number order, and the size is computed once and then cached. The nested
 * Builder shares DefaultInstance until the first change. It then fills a private copy through
 * setters, a field-by-field merge from another instance, or a tag-driven read from a coded stream.
 * BuildPartial hands out that copy and marks it read-only, so the next edit copies again.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCFestivalActivityData : pb::GeneratedMessageLite<CCFestivalActivityData, CCFestivalActivityData.Builder> {
    private CCFestivalActivityData() { }
    private static readonly CCFestivalActivityData defaultInstance = new CCFestivalActivityData();
    public static CCFestivalActivityData DefaultInstance {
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
    
    private bool hasEndTime;
    private long endTime_;
    public bool HasEndTime {
      get { return hasEndTime; }
    }
    public long EndTime {
      get { return endTime_; }
    }
    
    private bool hasProgress;
    private int progress_;
    public bool HasProgress {
      get { return hasProgress; }
    }
    public int Progress {
      get { return progress_; }
    }
    
    private bool hasTarget;
    private int target_;
    public bool HasTarget {
      get { return hasTarget; }
    }
    public int Target {
      get { return target_; }
    }
    
    private bool hasCompleted;
    private bool completed_;
    public bool HasCompleted {
      get { return hasCompleted; }
    }
    public bool Completed {
      get { return completed_; }
    }
    
    private bool hasRewarded;
    private bool rewarded_;
    public bool HasRewarded {
      get { return hasRewarded; }
    }
    public bool Rewarded {
      get { return rewarded_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasId) {
        output.WriteInt32(1, "id", Id);
      }
      if (hasEndTime) {
        output.WriteInt64(2, "end_time", EndTime);
      }
      if (hasProgress) {
        output.WriteInt32(3, "progress", Progress);
      }
      if (hasTarget) {
        output.WriteInt32(4, "target", Target);
      }
      if (hasCompleted) {
        output.WriteBool(5, "completed", Completed);
      }
      if (hasRewarded) {
        output.WriteBool(6, "rewarded", Rewarded);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed, since a real size is never negative. The built
    /// message is never changed afterwards because the builder copies it before any later edit, so
    /// the cached value stays correct.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasId) {
          // Each set int32 costs one tag byte plus its varint. An Id of 5 adds 2, an Id of 200
          // adds 3, and any negative value adds 11, because negative int32 values are
          // sign-extended to ten varint bytes.
          size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
        }
        if (hasEndTime) {
          // The int64 field is sized the same way. An EndTime of 300 takes one tag byte and two
          // varint bytes, 3 in all.
          size += pb::CodedOutputStream.ComputeInt64Size(2, EndTime);
        }
        if (hasProgress) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, Progress);
        }
        if (hasTarget) {
          size += pb::CodedOutputStream.ComputeInt32Size(4, Target);
        }
        if (hasCompleted) {
          // A set bool always adds exactly 2 bytes, whatever its value, so a message with only
          // Completed and Rewarded set is 4 bytes.
          size += pb::CodedOutputStream.ComputeBoolSize(5, Completed);
        }
        if (hasRewarded) {
          size += pb::CodedOutputStream.ComputeBoolSize(6, Rewarded);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCFestivalActivityData, Builder> {
      private bool resultIsReadOnly;
      private CCFestivalActivityData result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write. The constructor points result at the shared DefaultInstance, and after
      /// BuildPartial result belongs to the caller. Either way, the first change builds a fresh
      /// instance and copies the old fields into it. The flag is cleared before MergeFrom so that
      /// MergeFrom's own PrepareBuilder call does not recurse.
      /// </summary>
      private CCFestivalActivityData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCFestivalActivityData original = result;
          result = new CCFestivalActivityData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// The returned object is now shared with the caller, so setting the flag makes the next
      /// setter copy it instead of changing what the caller holds.
      /// </summary>
      public override CCFestivalActivityData BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      /// <summary>
      /// Fields set in other overwrite this builder's values, and unset ones are left alone. For
      /// example, a builder with Progress 3 and Target 10, merged with a message holding only
      /// Progress 7, ends with Progress 7 and Target 10.
      /// </summary>
      public override Builder MergeFrom(CCFestivalActivityData other) {
        if (other == global::com.zenradex.proto.CCFestivalActivityData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          SetId(other.Id);
        }
        if (other.HasEndTime) {
          SetEndTime(other.EndTime);
        }
        if (other.HasProgress) {
          SetProgress(other.Progress);
        }
        if (other.HasTarget) {
          SetTarget(other.Target);
        }
        if (other.HasCompleted) {
          SetCompleted(other.Completed);
        }
        if (other.HasRewarded) {
          SetRewarded(other.Rewarded);
        }
        return this;
      }
      
      /// <summary>
      /// Reads tag and value pairs until the stream ends or an end-group tag appears. Each tag is
      /// the field number times 8 plus wire type 0 (varint), so 8, 16, 24, 32, 40 and 48 map to
      /// fields 1 to 6. A field seen twice keeps its last value.
      /// </summary>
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
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // PrepareBuilder above made result private, so its fields are written directly here.
              // Each presence flag takes whatever the read call returns.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasEndTime = input.ReadInt64(ref result.endTime_);
              break;
            }
            case 24: {
              result.hasProgress = input.ReadInt32(ref result.progress_);
              break;
            }
            case 32: {
              result.hasTarget = input.ReadInt32(ref result.target_);
              break;
            }
            case 40: {
              result.hasCompleted = input.ReadBool(ref result.completed_);
              break;
            }
            case 48: {
              result.hasRewarded = input.ReadBool(ref result.rewarded_);
              break;
            }
          }
        }
        return this;
      }
      
      /// <summary>
      /// All six fields are value types, so the setters need no null check. Each setter still calls
      /// PrepareBuilder first, so a built message is never changed.
      /// </summary>
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      
      public Builder SetEndTime(long value) {
        PrepareBuilder();
        result.hasEndTime = true;
        result.endTime_ = value;
        return this;
      }
      
      public Builder SetProgress(int value) {
        PrepareBuilder();
        result.hasProgress = true;
        result.progress_ = value;
        return this;
      }
      
      public Builder SetTarget(int value) {
        PrepareBuilder();
        result.hasTarget = true;
        result.target_ = value;
        return this;
      }
      
      public Builder SetCompleted(bool value) {
        PrepareBuilder();
        result.hasCompleted = true;
        result.completed_ = value;
        return this;
      }
      
      public Builder SetRewarded(bool value) {
        PrepareBuilder();
        result.hasRewarded = true;
        result.rewarded_ = value;
        return this;
      }
    }
  }
}
