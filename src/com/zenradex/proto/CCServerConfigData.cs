/*
 * Carries two optional int32 settings as a protocol buffers lite message, each with a presence
 * flag that alone decides whether it is serialized. The nested Builder is the only way to set
 * them: it copies a shared result before its first change, fills it through setters or from a
 * coded stream, and BuildPartial hands it out and marks it shared again. WriteTo and
 * SerializedSize walk the same two fields under the same flags, so the cached size matches the
 * bytes written.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCServerConfigData : pb::GeneratedMessageLite<CCServerConfigData, CCServerConfigData.Builder> {
    private CCServerConfigData() { }
    private static readonly CCServerConfigData defaultInstance = new CCServerConfigData();
    public static CCServerConfigData DefaultInstance {
      get { return defaultInstance; }
    }
    
    private bool hasFreeSpinSpecialOfferInterval;
    private int freeSpinSpecialOfferInterval_;
    public bool HasFreeSpinSpecialOfferInterval {
      get { return hasFreeSpinSpecialOfferInterval; }
    }
    public int FreeSpinSpecialOfferInterval {
      get { return freeSpinSpecialOfferInterval_; }
    }
    
    private bool hasServerRoundTimeAdd;
    private int serverRoundTimeAdd_;
    public bool HasServerRoundTimeAdd {
      get { return hasServerRoundTimeAdd; }
    }
    public int ServerRoundTimeAdd {
      get { return serverRoundTimeAdd_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasFreeSpinSpecialOfferInterval) {
        output.WriteInt32(1, "free_spin_special_offer_interval", FreeSpinSpecialOfferInterval);
      }
      if (hasServerRoundTimeAdd) {
        output.WriteInt32(2, "server_round_time_add", ServerRoundTimeAdd);
      }
    }
    
    /// <summary>
    /// -1 marks a size that has not been computed yet. Once filled, the value is returned on every
    /// later call without recounting.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasFreeSpinSpecialOfferInterval) {
          // Each int32 field costs one tag byte plus its varint. A value of 60 totals 2 bytes, 300
          // totals 3, and any negative value takes a ten-byte varint for a total of 11.
          size += pb::CodedOutputStream.ComputeInt32Size(1, FreeSpinSpecialOfferInterval);
        }
        if (hasServerRoundTimeAdd) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, ServerRoundTimeAdd);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCServerConfigData, Builder> {
      private bool resultIsReadOnly;
      private CCServerConfigData result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before merging the old contents so that MergeFrom, which itself calls
      /// PrepareBuilder, does not make a second copy.
      /// </summary>
      private CCServerConfigData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCServerConfigData original = result;
          result = new CCServerConfigData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override CCServerConfigData BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      /// <summary>
      /// Only fields present in other overwrite ours. The default instance has none, so merging it
      /// returns immediately without copying the result.
      /// </summary>
      public override Builder MergeFrom(CCServerConfigData other) {
        if (other == global::com.zenradex.proto.CCServerConfigData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasFreeSpinSpecialOfferInterval) {
          SetFreeSpinSpecialOfferInterval(other.FreeSpinSpecialOfferInterval);
        }
        if (other.HasServerRoundTimeAdd) {
          SetServerRoundTimeAdd(other.ServerRoundTimeAdd);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // Tags 8 and 16 are fields 1 and 2 with the varint wire type (field << 3 | 0). Tag 0 is
        // rejected as invalid, and an end-group tag stops this message's parse early.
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
              result.hasFreeSpinSpecialOfferInterval = input.ReadInt32(ref result.freeSpinSpecialOfferInterval_);
              break;
            }
            case 16: {
              result.hasServerRoundTimeAdd = input.ReadInt32(ref result.serverRoundTimeAdd_);
              break;
            }
          }
        }
        return this;
      }
      
      /// <summary>
      /// Setting a field, even to 0, marks it present, so it will be serialized.
      /// </summary>
      public Builder SetFreeSpinSpecialOfferInterval(int value) {
        PrepareBuilder();
        result.hasFreeSpinSpecialOfferInterval = true;
        result.freeSpinSpecialOfferInterval_ = value;
        return this;
      }
      
      public Builder SetServerRoundTimeAdd(int value) {
        PrepareBuilder();
        result.hasServerRoundTimeAdd = true;
        result.serverRoundTimeAdd_ = value;
        return this;
      }
    }
  }
}
