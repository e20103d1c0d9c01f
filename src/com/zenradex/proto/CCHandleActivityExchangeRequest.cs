/*
 * Holds two optional int32 fields, an activity id and an exchange id, and converts them to and
 * from protobuf wire bytes. Each value is paired with a presence flag, so an unset field is
 * skipped in the output and in the size count rather than sent as zero. Values are filled in
 * through the nested Builder. The builder starts from the shared default instance and copies it
 * into a private instance on the first change. BuildPartial hands out that instance, and parsing
 * runs through the same builder, whose stream MergeFrom sets each value together with its flag.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCHandleActivityExchangeRequest : pb::GeneratedMessageLite<CCHandleActivityExchangeRequest, CCHandleActivityExchangeRequest.Builder> {
    private CCHandleActivityExchangeRequest() { }
    private static readonly CCHandleActivityExchangeRequest defaultInstance = new CCHandleActivityExchangeRequest();
    public static CCHandleActivityExchangeRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    private bool hasActivityId;
    private int activityId_;
    public bool HasActivityId {
      get { return hasActivityId; }
    }
    public int ActivityId {
      get { return activityId_; }
    }
    
    private bool hasExchangeId;
    private int exchangeId_;
    public bool HasExchangeId {
      get { return hasExchangeId; }
    }
    public int ExchangeId {
      get { return exchangeId_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Field 1 is written before field 2, and a flag that was never set leaves its field out of
      // the bytes entirely.
      if (hasActivityId) {
        output.WriteInt32(1, "activity_id", ActivityId);
      }
      if (hasExchangeId) {
        output.WriteInt32(2, "exchange_id", ExchangeId);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; a real size is never negative, so any other value is
    /// a cached result.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasActivityId) {
          // Tag byte plus varint: an activity id of 5 costs 1 + 1 = 2 bytes, while a negative
          // value is sign-extended to a 10-byte varint and costs 11.
          size += pb::CodedOutputStream.ComputeInt32Size(1, ActivityId);
        }
        if (hasExchangeId) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, ExchangeId);
        }
        // The cache relies on this instance no longer changing, and the builder copies a built
        // instance before altering it.
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static CCHandleActivityExchangeRequest ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCHandleActivityExchangeRequest, Builder> {
      private bool resultIsReadOnly;
      /// <summary>
      /// Either the shared default or a message already handed out, both read-only, or a private
      /// instance that this builder alone changes.
      /// </summary>
      private CCHandleActivityExchangeRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      private CCHandleActivityExchangeRequest PrepareBuilder() {
        // The first change after construction or after BuildPartial moves the data to a fresh
        // instance, so the shared default and already built messages stay unchanged.
        if (resultIsReadOnly) {
          CCHandleActivityExchangeRequest original = result;
          result = new CCHandleActivityExchangeRequest();
          // Cleared before the copy because MergeFrom calls PrepareBuilder again; with the flag
          // still set, that call would recurse without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override CCHandleActivityExchangeRequest BuildPartial() {
        // Later setters see the flag and copy first, so the returned instance is never changed
        // through this builder.
        resultIsReadOnly = true;
        return result;
      }
      
      public override Builder MergeFrom(CCHandleActivityExchangeRequest other) {
        // Merging the default changes nothing, so the copy is skipped as well.
        if (other == global::com.zenradex.proto.CCHandleActivityExchangeRequest.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields set in other are copied, and they overwrite the values here; unset fields
        // keep what this builder already holds.
        if (other.HasActivityId) {
          SetActivityId(other.ActivityId);
        }
        if (other.HasExchangeId) {
          SetExchangeId(other.ExchangeId);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          switch (tag) {
            // Tag 0 has field number 0, which the wire format forbids.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes an enclosing group, so reading stops and control returns
              // to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0.
            case 8: {
              // The read's return value becomes the presence flag, and a repeated field 1 leaves
              // the last value read.
              result.hasActivityId = input.ReadInt32(ref result.activityId_);
              break;
            }
            // Tag 16 is field 2 as a varint: (2 << 3) | 0.
            case 16: {
              result.hasExchangeId = input.ReadInt32(ref result.exchangeId_);
              break;
            }
          }
        }
        return this;
      }
      
      public Builder SetActivityId(int value) {
        PrepareBuilder();
        result.hasActivityId = true;
        result.activityId_ = value;
        return this;
      }
      
      public Builder SetExchangeId(int value) {
        PrepareBuilder();
        result.hasExchangeId = true;
        result.exchangeId_ = value;
        return this;
      }
    }
  }
}
