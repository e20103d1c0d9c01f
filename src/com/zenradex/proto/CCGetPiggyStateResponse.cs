/*
 * Holds a reply with an optional bool switcher (field 1) and an optional 64-bit end time (field
 * 2), and converts it to and from the protobuf wire format. The nested Builder writes into a
 * private instance and returns it from BuildPartial. It copies that instance before the next
 * change, so a built message keeps its values. Parsing fills the instance directly from the stream
 * tags.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCGetPiggyStateResponse : pb::GeneratedMessageLite<CCGetPiggyStateResponse, CCGetPiggyStateResponse.Builder> {
    private CCGetPiggyStateResponse() { }
    /// <summary>
    /// In the empty shared instance, Switcher reads false and EndTime reads 0 while both flags are
    /// false. Callers must check HasSwitcher and HasEndTime to tell an unset field from a false or
    /// 0 that was actually sent.
    /// </summary>
    private static readonly CCGetPiggyStateResponse defaultInstance = new CCGetPiggyStateResponse();
    public static CCGetPiggyStateResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    private bool hasSwitcher;
    private bool switcher_;
    public bool HasSwitcher {
      get { return hasSwitcher; }
    }
    public bool Switcher {
      get { return switcher_; }
    }
    
    private bool hasEndTime;
    private long endTime_;
    public bool HasEndTime {
      get { return hasEndTime; }
    }
    public long EndTime {
      get { return endTime_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasSwitcher) {
        output.WriteBool(1, "switcher", Switcher);
      }
      if (hasEndTime) {
        output.WriteInt64(2, "end_time", EndTime);
      }
    }
    
    /// <summary>
    /// Cached after the first read, with -1 meaning not yet computed. A set switcher always costs 2
    /// bytes, a tag plus a one-byte bool. EndTime is a varint, so 100 costs 1 + 1 bytes while any
    /// negative value costs 1 + 10.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasSwitcher) {
          size += pb::CodedOutputStream.ComputeBoolSize(1, Switcher);
        }
        if (hasEndTime) {
          size += pb::CodedOutputStream.ComputeInt64Size(2, EndTime);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static CCGetPiggyStateResponse ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCGetPiggyStateResponse, Builder> {
      private bool resultIsReadOnly;
      private CCGetPiggyStateResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before the old values are merged in, so the PrepareBuilder call nested
      /// inside MergeFrom does nothing.
      /// </summary>
      private CCGetPiggyStateResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCGetPiggyStateResponse original = result;
          result = new CCGetPiggyStateResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override CCGetPiggyStateResponse BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      public override Builder MergeFrom(CCGetPiggyStateResponse other) {
        if (other == global::com.zenradex.proto.CCGetPiggyStateResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasSwitcher) {
          SetSwitcher(other.Switcher);
        }
        if (other.HasEndTime) {
          SetEndTime(other.EndTime);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // Tag 8 is field 1 as a varint (1 << 3 | 0), and tag 16 is field 2. The bool returned by
        // ReadBool and ReadInt64 becomes the presence flag.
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
              result.hasSwitcher = input.ReadBool(ref result.switcher_);
              break;
            }
            case 16: {
              result.hasEndTime = input.ReadInt64(ref result.endTime_);
              break;
            }
          }
        }
        return this;
      }
      
      public Builder SetSwitcher(bool value) {
        PrepareBuilder();
        result.hasSwitcher = true;
        result.switcher_ = value;
        return this;
      }
      
      public Builder SetEndTime(long value) {
        PrepareBuilder();
        result.hasEndTime = true;
        result.endTime_ = value;
        return this;
      }
    }
  }
}
