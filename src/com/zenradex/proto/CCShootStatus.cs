/*
 * Describes a shot as a protocol buffers lite message: an int32 and a bool, four float fields, a
 * repeated list of CCBall messages and one more int32. Scalars carry presence flags, while the
 * ball list counts as present only when it has entries. The nested Builder copies a shared result
 * before changing it. On BuildPartial it freezes the ball list through MakeReadOnly, so a built
 * message cannot gain balls. Parsing from a stream or merging another message appends balls rather
 * than replacing them.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  public sealed class CCShootStatus : pb::GeneratedMessageLite<CCShootStatus, CCShootStatus.Builder> {
    private CCShootStatus() { }
    /// <summary>
    /// The default instance freezes its ball list at creation, so callers adding through BallsList
    /// cannot alter the shared empty message.
    /// </summary>
    private static readonly CCShootStatus defaultInstance = new CCShootStatus().MakeReadOnly();
    public static CCShootStatus DefaultInstance {
      get { return defaultInstance; }
    }
    
    private bool hasCueId;
    private int cueId_;
    public bool HasCueId {
      get { return hasCueId; }
    }
    public int CueId {
      get { return cueId_; }
    }
    
    private bool hasHasShooted;
    private bool hasShooted_;
    public bool HasHasShooted {
      get { return hasHasShooted; }
    }
    public bool HasShooted {
      get { return hasShooted_; }
    }
    
    private bool hasAimAngle;
    private float aimAngle_;
    public bool HasAimAngle {
      get { return hasAimAngle; }
    }
    public float AimAngle {
      get { return aimAngle_; }
    }
    
    private bool hasAimPx;
    private float aimPx_;
    public bool HasAimPx {
      get { return hasAimPx; }
    }
    public float AimPx {
      get { return aimPx_; }
    }
    
    private bool hasAimPy;
    private float aimPy_;
    public bool HasAimPy {
      get { return hasAimPy; }
    }
    public float AimPy {
      get { return aimPy_; }
    }
    
    private bool hasStrength;
    private float strength_;
    public bool HasStrength {
      get { return hasStrength; }
    }
    public float Strength {
      get { return strength_; }
    }
    
    /// <summary>
    /// The list is created with each message and exposed directly by BallsList. It stays writable
    /// only while the owning builder is still filling it.
    /// </summary>
    private pbc::PopsicleList<global::com.zenradex.proto.CCBall> balls_ = new pbc::PopsicleList<global::com.zenradex.proto.CCBall>();
    public scg::IList<global::com.zenradex.proto.CCBall> BallsList {
      get { return balls_; }
    }
    public int BallsCount {
      get { return balls_.Count; }
    }
    /// <summary>
    /// The index must be in the range 0 to BallsCount - 1.
    /// </summary>
    public global::com.zenradex.proto.CCBall GetBalls(int index) {
      return balls_[index];
    }
    
    private bool hasTargetPocketId;
    private int targetPocketId_;
    public bool HasTargetPocketId {
      get { return hasTargetPocketId; }
    }
    public int TargetPocketId {
      get { return targetPocketId_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasCueId) {
        output.WriteInt32(1, "cue_id", CueId);
      }
      if (hasHasShooted) {
        output.WriteBool(2, "has_shooted", HasShooted);
      }
      if (hasAimAngle) {
        output.WriteFloat(3, "aim_angle", AimAngle);
      }
      if (hasAimPx) {
        output.WriteFloat(4, "aim_px", AimPx);
      }
      if (hasAimPy) {
        output.WriteFloat(5, "aim_py", AimPy);
      }
      if (hasStrength) {
        output.WriteFloat(6, "strength", Strength);
      }
      // An empty list writes nothing. Otherwise each ball is written as its own field-7 entry.
      if (balls_.Count > 0) {
        output.WriteMessageArray(7, "balls", balls_);
      }
      if (hasTargetPocketId) {
        output.WriteInt32(8, "target_pocket_id", TargetPocketId);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasCueId) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, CueId);
        }
        if (hasHasShooted) {
          size += pb::CodedOutputStream.ComputeBoolSize(2, HasShooted);
        }
        if (hasAimAngle) {
          // Floats are fixed 32-bit values: one tag byte plus 4 bytes, 5 in total regardless of
          // the value.
          size += pb::CodedOutputStream.ComputeFloatSize(3, AimAngle);
        }
        if (hasAimPx) {
          size += pb::CodedOutputStream.ComputeFloatSize(4, AimPx);
        }
        if (hasAimPy) {
          size += pb::CodedOutputStream.ComputeFloatSize(5, AimPy);
        }
        if (hasStrength) {
          size += pb::CodedOutputStream.ComputeFloatSize(6, Strength);
        }
        // Each ball adds its own tag and length prefix, so three balls of 10 bytes each add 3 * (1
        // + 1 + 10) = 36.
        foreach (global::com.zenradex.proto.CCBall element in BallsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(7, element);
        }
        if (hasTargetPocketId) {
          size += pb::CodedOutputStream.ComputeInt32Size(8, TargetPocketId);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static CCShootStatus ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    
    /// <summary>
    /// Freezes the ball list and returns this so the call can end an expression. The scalar fields
    /// have no public setters on the message, so they need no freezing.
    /// </summary>
    private CCShootStatus MakeReadOnly() {
      balls_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// Starts a builder over an existing message without copying it. The copy is made on the first
    /// change, through PrepareBuilder.
    /// </summary>
    public static Builder CreateBuilder(CCShootStatus prototype) {
      return new Builder(prototype);
    }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCShootStatus, Builder> {
      private bool resultIsReadOnly;
      private CCShootStatus result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCShootStatus cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The new instance gets its own empty list, and MergeFrom copies the original's balls into
      /// it, so the original's frozen list is never written to. The flag is cleared first so the
      /// nested MergeFrom does not copy again.
      /// </summary>
      private CCShootStatus PrepareBuilder() {
        if (resultIsReadOnly) {
          CCShootStatus original = result;
          result = new CCShootStatus();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// If nothing has changed since the last build, the same message is returned. Otherwise the
      /// ball list is frozen before the result is handed out.
      /// </summary>
      public override CCShootStatus BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(CCShootStatus other) {
        if (other == global::com.zenradex.proto.CCShootStatus.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasCueId) {
          SetCueId(other.CueId);
        }
        if (other.HasHasShooted) {
          SetHasShooted(other.HasShooted);
        }
        if (other.HasAimAngle) {
          SetAimAngle(other.AimAngle);
        }
        if (other.HasAimPx) {
          SetAimPx(other.AimPx);
        }
        if (other.HasAimPy) {
          SetAimPy(other.AimPy);
        }
        if (other.HasStrength) {
          SetStrength(other.Strength);
        }
        // Balls are appended, not replaced: merging a message with 2 balls into one with 3 leaves
        // 5.
        if (other.balls_.Count != 0) {
          result.balls_.Add(other.balls_);
        }
        if (other.HasTargetPocketId) {
          SetTargetPocketId(other.TargetPocketId);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // Float tags use wire type 5 (fixed32), so 29 is field 3 (3 << 3 | 5) and so on up to 53
        // for field 6. Tag 58 is field 7 length-delimited, and 64 is field 8 as a varint.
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
              result.hasCueId = input.ReadInt32(ref result.cueId_);
              break;
            }
            case 16: {
              result.hasHasShooted = input.ReadBool(ref result.hasShooted_);
              break;
            }
            case 29: {
              result.hasAimAngle = input.ReadFloat(ref result.aimAngle_);
              break;
            }
            case 37: {
              result.hasAimPx = input.ReadFloat(ref result.aimPx_);
              break;
            }
            case 45: {
              result.hasAimPy = input.ReadFloat(ref result.aimPy_);
              break;
            }
            case 53: {
              result.hasStrength = input.ReadFloat(ref result.strength_);
              break;
            }
            case 58: {
              // Appends the ball or balls read for this tag to the list, parsing each with
              // CCBall's default instance as the prototype.
              input.ReadMessageArray(tag, field_name, result.balls_, global::com.zenradex.proto.CCBall.DefaultInstance, extensionRegistry);
              break;
            }
            case 64: {
              result.hasTargetPocketId = input.ReadInt32(ref result.targetPocketId_);
              break;
            }
          }
        }
        return this;
      }
      
      public Builder SetCueId(int value) {
        PrepareBuilder();
        result.hasCueId = true;
        result.cueId_ = value;
        return this;
      }
      
      public Builder SetHasShooted(bool value) {
        PrepareBuilder();
        result.hasHasShooted = true;
        result.hasShooted_ = value;
        return this;
      }
      
      public Builder SetAimAngle(float value) {
        PrepareBuilder();
        result.hasAimAngle = true;
        result.aimAngle_ = value;
        return this;
      }
      
      public Builder SetAimPx(float value) {
        PrepareBuilder();
        result.hasAimPx = true;
        result.aimPx_ = value;
        return this;
      }
      
      public Builder SetAimPy(float value) {
        PrepareBuilder();
        result.hasAimPy = true;
        result.aimPy_ = value;
        return this;
      }
      
      public Builder SetStrength(float value) {
        PrepareBuilder();
        result.hasStrength = true;
        result.strength_ = value;
        return this;
      }
      
      public Builder AddBalls(global::com.zenradex.proto.CCBall value) {
        // Null is refused before the builder copies its result, so a failed call leaves the
        // builder unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.balls_.Add(value);
        return this;
      }
      
      public Builder SetTargetPocketId(int value) {
        PrepareBuilder();
        result.hasTargetPocketId = true;
        result.targetPocketId_ = value;
        return this;
      }
    }
  }
}
