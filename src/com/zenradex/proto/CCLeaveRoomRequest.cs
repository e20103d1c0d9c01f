/*
 * Defines a one-field message carrying a bool in field 1 with a presence flag, a Builder that sets
 * it, and ParseFrom for decoding bytes. The Builder shares DefaultInstance until its first change
 * and copies it at that point.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCLeaveRoomRequest : pb::GeneratedMessageLite<CCLeaveRoomRequest, CCLeaveRoomRequest.Builder> {
    private CCLeaveRoomRequest() { }
    private static readonly CCLeaveRoomRequest defaultInstance = new CCLeaveRoomRequest();
    public static CCLeaveRoomRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// Unset and set-to-false both read as IsPlaying false, and only HasIsPlaying tells them apart.
    /// Field 1 is written only when this flag is set.
    /// </summary>
    private bool hasIsPlaying;
    private bool isPlaying_;
    public bool HasIsPlaying {
      get { return hasIsPlaying; }
    }
    public bool IsPlaying {
      get { return isPlaying_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasIsPlaying) {
        output.WriteBool(1, "is_playing", IsPlaying);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasIsPlaying) {
          // A set flag always costs 2 bytes, 1 tag byte and 1 byte for the bool, so the whole
          // message is either 0 or 2 bytes.
          size += pb::CodedOutputStream.ComputeBoolSize(1, IsPlaying);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Decodes a complete byte array by merging it into a new Builder and building the result.
    /// </summary>
    public static CCLeaveRoomRequest ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCLeaveRoomRequest, Builder> {
      private bool resultIsReadOnly;
      private CCLeaveRoomRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom(original) because that MergeFrom calls PrepareBuilder
      /// again and would otherwise copy without end.
      /// </summary>
      private CCLeaveRoomRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCLeaveRoomRequest original = result;
          result = new CCLeaveRoomRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Marks result shared without copying, so a later SetIsPlaying goes to a new copy and the
      /// built message keeps its value.
      /// </summary>
      public override CCLeaveRoomRequest BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      public override Builder MergeFrom(CCLeaveRoomRequest other) {
        if (other == global::com.zenradex.proto.CCLeaveRoomRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasIsPlaying) {
          SetIsPlaying(other.IsPlaying);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          switch (tag) {
            // Tag 0 names field number 0, which the wire format forbids, so parsing fails; the
            // only known tag, 8, is field 1 as a varint.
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
              // ReadBool fills the field through ref, and its return value sets the presence flag;
              // a repeated field 1 keeps the last value.
              result.hasIsPlaying = input.ReadBool(ref result.isPlaying_);
              break;
            }
          }
        }
        return this;
      }
      
      public Builder SetIsPlaying(bool value) {
        PrepareBuilder();
        result.hasIsPlaying = true;
        result.isPlaying_ = value;
        return this;
      }
    }
  }
}
