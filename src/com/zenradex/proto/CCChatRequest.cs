/*
 * Carries two optional int32 values, Id (field 1) and PackId (field 2), as a protocol buffers
 * message. A Builder fills a private result instance and copies it on the first write whenever it
 * is shared or has already been handed out. ParseFrom reads bytes through the builder's stream
 * MergeFrom. WriteTo emits only the fields whose Has flag is set, in field-number order, and
 * SerializedSize makes the same checks, so both agree on length.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCChatRequest : pb::GeneratedMessageLite<CCChatRequest, CCChatRequest.Builder> {
    private CCChatRequest() { }
    private static readonly CCChatRequest defaultInstance = new CCChatRequest();
    public static CCChatRequest DefaultInstance {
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
    
    private bool hasPackId;
    private int packId_;
    public bool HasPackId {
      get { return hasPackId; }
    }
    public int PackId {
      get { return packId_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasId) {
        output.WriteInt32(1, "id", Id);
      }
      if (hasPackId) {
        // A field set to 0 is still written. An explicit zero therefore stays distinguishable from
        // an absent field through HasPackId after a round trip.
        output.WriteInt32(2, "pack_id", PackId);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasId) {
          // Example: Id 5 takes 2 bytes (tag plus one varint byte) and Id 300 takes 3. A negative
          // Id is sign-extended to 64 bits and takes 1 + 10 = 11 bytes.
          size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
        }
        if (hasPackId) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, PackId);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static CCChatRequest ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCChatRequest, Builder> {
      private bool resultIsReadOnly;
      private CCChatRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that runs before every change. When result is shared (DefaultInstance,
      /// or an instance already returned by BuildPartial), it swaps in a fresh instance and merges
      /// the old values into it. resultIsReadOnly must be cleared before MergeFrom, because
      /// MergeFrom calls PrepareBuilder again and would otherwise keep copying forever.
      /// </summary>
      private CCChatRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCChatRequest original = result;
          result = new CCChatRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Marks result read-only so that later setter calls cannot change the object the caller now
      /// holds. The next setter copies it first.
      /// </summary>
      public override CCChatRequest BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      public override Builder MergeFrom(CCChatRequest other) {
        if (other == global::com.zenradex.proto.CCChatRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          SetId(other.Id);
        }
        if (other.HasPackId) {
          SetPackId(other.PackId);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 8 is field 1 and tag 16 is field 2, both varints: (number << 3) | 0. Tag 0 is
          // rejected as malformed, an end-group tag ends this message, and any other tag is passed
          // to ParseUnknownField.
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
              // ReadInt32 returns whether a value was read, and that result becomes the Has flag.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasPackId = input.ReadInt32(ref result.packId_);
              break;
            }
          }
        }
        return this;
      }
      
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      
      public Builder SetPackId(int value) {
        PrepareBuilder();
        result.hasPackId = true;
        result.packId_ = value;
        return this;
      }
    }
  }
}
