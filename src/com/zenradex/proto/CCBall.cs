/*
 * Defines a protocol-buffer lite message for a ball, with an int32 id, two booleans and two float
 * coordinates, each optional with its own presence flag, together with its builder. The Builder
 * begins on the shared default instance and copies it into a new message on the first setter or
 * merge. BuildPartial only marks the result read-only, so the next change copies it again and the
 * returned message is left as it was. WriteTo and SerializedSize emit and count the same fields in
 * field-number order, and the parse loop maps each wire tag to one field.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCBall : pb::GeneratedMessageLite<CCBall, CCBall.Builder> {
    private CCBall() { }
    /// <summary>
    /// The shared empty message that every new Builder references until its first change.
    /// </summary>
    private static readonly CCBall defaultInstance = new CCBall();
    public static CCBall DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// The has-flag records presence, since false and 0 are valid values that would otherwise look
    /// the same as unset.
    /// </summary>
    private bool hasBallId;
    private int ballId_;
    public bool HasBallId {
      get { return hasBallId; }
    }
    public int BallId {
      get { return ballId_; }
    }
    
    private bool hasIsAvailable;
    private bool isAvailable_;
    public bool HasIsAvailable {
      get { return hasIsAvailable; }
    }
    public bool IsAvailable {
      get { return isAvailable_; }
    }
    
    private bool hasIsVisible;
    private bool isVisible_;
    public bool HasIsVisible {
      get { return hasIsVisible; }
    }
    public bool IsVisible {
      get { return isVisible_; }
    }
    
    private bool hasPosX;
    private float posX_;
    public bool HasPosX {
      get { return hasPosX; }
    }
    public float PosX {
      get { return posX_; }
    }
    
    private bool hasPosY;
    private float posY_;
    public bool HasPosY {
      get { return hasPosY; }
    }
    public float PosY {
      get { return posY_; }
    }
    
    /// <summary>
    /// Only fields whose flag is set are written, so unset fields cost no bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasBallId) {
        output.WriteInt32(1, "ball_id", BallId);
      }
      if (hasIsAvailable) {
        output.WriteBool(2, "is_available", IsAvailable);
      }
      if (hasIsVisible) {
        output.WriteBool(3, "is_visible", IsVisible);
      }
      if (hasPosX) {
        output.WriteFloat(4, "pos_x", PosX);
      }
      if (hasPosY) {
        output.WriteFloat(5, "pos_y", PosY);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. An empty ball has size 0, which is a real result and is cached.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        // Worked example with every field set and ball id 7: the id costs 1+1, each bool 1+1, and
        // each float 1+4 as fixed 32-bit. The total is 2+2+2+5+5 = 16 bytes.
        if (hasBallId) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, BallId);
        }
        if (hasIsAvailable) {
          size += pb::CodedOutputStream.ComputeBoolSize(2, IsAvailable);
        }
        if (hasIsVisible) {
          size += pb::CodedOutputStream.ComputeBoolSize(3, IsVisible);
        }
        if (hasPosX) {
          size += pb::CodedOutputStream.ComputeFloatSize(4, PosX);
        }
        if (hasPosY) {
          size += pb::CodedOutputStream.ComputeFloatSize(5, PosY);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCBall, Builder> {
      private bool resultIsReadOnly;
      private CCBall result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Clearing the flag before MergeFrom matters. MergeFrom calls PrepareBuilder again, and with
      /// the flag still set it would keep copying.
      /// </summary>
      private CCBall PrepareBuilder() {
        if (resultIsReadOnly) {
          CCBall original = result;
          result = new CCBall();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// No copy is made here. Marking the result read-only makes the next setter copy it first, so
      /// later builder calls do not change the returned message.
      /// </summary>
      public override CCBall BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      public override Builder MergeFrom(CCBall other) {
        // This is an identity check, not value equality; merging the shared default changes
        // nothing.
        if (other == global::com.zenradex.proto.CCBall.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other are copied, and each one overwrites the value here.
        if (other.HasBallId) {
          SetBallId(other.BallId);
        }
        if (other.HasIsAvailable) {
          SetIsAvailable(other.IsAvailable);
        }
        if (other.HasIsVisible) {
          SetIsVisible(other.IsVisible);
        }
        if (other.HasPosX) {
          SetPosX(other.PosX);
        }
        if (other.HasPosY) {
          SetPosY(other.PosY);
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
            // An end-group tag means this message was nested as a group and stops here. Any other
            // unrecognised tag is passed to ParseUnknownField.
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              result.hasBallId = input.ReadInt32(ref result.ballId_);
              break;
            }
            case 16: {
              result.hasIsAvailable = input.ReadBool(ref result.isAvailable_);
              break;
            }
            case 24: {
              result.hasIsVisible = input.ReadBool(ref result.isVisible_);
              break;
            }
            // Tag 37 is field 4 with wire type 5 (fixed 32-bit), and tag 45 is field 5 the same
            // way. A coordinate sent under another wire type falls to the default branch and is
            // handled as unknown.
            case 37: {
              result.hasPosX = input.ReadFloat(ref result.posX_);
              break;
            }
            case 45: {
              result.hasPosY = input.ReadFloat(ref result.posY_);
              break;
            }
          }
        }
        return this;
      }
      
      public Builder SetBallId(int value) {
        PrepareBuilder();
        result.hasBallId = true;
        result.ballId_ = value;
        return this;
      }
      
      public Builder SetIsAvailable(bool value) {
        PrepareBuilder();
        result.hasIsAvailable = true;
        result.isAvailable_ = value;
        return this;
      }
      
      public Builder SetIsVisible(bool value) {
        PrepareBuilder();
        result.hasIsVisible = true;
        result.isVisible_ = value;
        return this;
      }
      
      public Builder SetPosX(float value) {
        PrepareBuilder();
        result.hasPosX = true;
        result.posX_ = value;
        return this;
      }
      
      public Builder SetPosY(float value) {
        PrepareBuilder();
        result.hasPosY = true;
        result.posY_ = value;
        return this;
      }
    }
  }
}
