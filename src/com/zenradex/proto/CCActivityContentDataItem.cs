/*
 * A protobuf-lite message with three optional fields: int id, int done_times and bool rewarded.
 * Each field is stored as a value plus a has-flag, so a field that was never set differs from one
 * set to 0 or false. A Builder fills a private instance and copies it before changing it. WriteTo,
 * SerializedSize and the stream MergeFrom handle the wire form, all using field numbers 1 to 3.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCActivityContentDataItem : pb::GeneratedMessageLite<CCActivityContentDataItem, CCActivityContentDataItem.Builder> {
    private CCActivityContentDataItem() { }
    /// <summary>
    /// The shared empty message. Builders start from it and copy it before writing, so it stays
    /// empty.
    /// </summary>
    private static readonly CCActivityContentDataItem defaultInstance = new CCActivityContentDataItem();
    public static CCActivityContentDataItem DefaultInstance {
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
    
    private bool hasDoneTimes;
    private int doneTimes_;
    public bool HasDoneTimes {
      get { return hasDoneTimes; }
    }
    public int DoneTimes {
      get { return doneTimes_; }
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
      // Fields are written in number order and only when their has-flag is set, so an unset field
      // costs no bytes.
      if (hasId) {
        output.WriteInt32(1, "id", Id);
      }
      if (hasDoneTimes) {
        output.WriteInt32(2, "done_times", DoneTimes);
      }
      if (hasRewarded) {
        output.WriteBool(3, "rewarded", Rewarded);
      }
    }
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet. For example, Id = 5 and Rewarded =
    /// true give 2 + 2 = 4 bytes: one tag byte and one value byte for each field.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasId) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
        }
        if (hasDoneTimes) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, DoneTimes);
        }
        if (hasRewarded) {
          size += pb::CodedOutputStream.ComputeBoolSize(3, Rewarded);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCActivityContentDataItem, Builder> {
      private bool resultIsReadOnly;
      private CCActivityContentDataItem result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      private CCActivityContentDataItem PrepareBuilder() {
        // Runs on the first write after construction or after BuildPartial. The flag is cleared
        // before MergeFrom because MergeFrom and the setters call PrepareBuilder again. With the
        // flag still set, each of those calls would make another copy, without end.
        if (resultIsReadOnly) {
          CCActivityContentDataItem original = result;
          result = new CCActivityContentDataItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override CCActivityContentDataItem BuildPartial() {
        // Returns the current instance and marks it shared, so the next setter call copies it
        // instead of changing the message already handed out.
        resultIsReadOnly = true;
        return result;
      }
      
      public override Builder MergeFrom(CCActivityContentDataItem other) {
        // Merging the default instance adds nothing, so the method returns before PrepareBuilder
        // and makes no copy.
        if (other == global::com.zenradex.proto.CCActivityContentDataItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          SetId(other.Id);
        }
        if (other.HasDoneTimes) {
          SetDoneTimes(other.DoneTimes);
        }
        if (other.HasRewarded) {
          SetRewarded(other.Rewarded);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Each tag is the field number times 8 plus the wire type, so 8, 16 and 24 are fields 1,
          // 2 and 3 as varints. A tag of 0 is never valid. Any other tag goes to ParseUnknownField
          // unless it ends a group.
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
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasDoneTimes = input.ReadInt32(ref result.doneTimes_);
              break;
            }
            case 24: {
              result.hasRewarded = input.ReadBool(ref result.rewarded_);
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
      
      public Builder SetDoneTimes(int value) {
        PrepareBuilder();
        result.hasDoneTimes = true;
        result.doneTimes_ = value;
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
