/*
 * Represents one object inside a promotion sub-item: an integer id, an integer price and a string
 * bill price, each optional and guarded by its own has-flag. WriteTo, SerializedSize and the
 * builder's stream MergeFrom agree on field numbers 1 to 3, so what one writes the other reads
 * back. The nested Builder edits a private copy of the message and hands it out through
 * BuildPartial. The next edit after that copies again, so built objects keep their values.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCPromotionObject : pb::GeneratedMessageLite<CCPromotionObject, CCPromotionObject.Builder> {
    private CCPromotionObject() { }
    /// <summary>
    /// Not frozen, since there is no list to freeze. The builder still never edits it, because
    /// PrepareBuilder swaps in a new object before the first change.
    /// </summary>
    private static readonly CCPromotionObject defaultInstance = new CCPromotionObject();
    public static CCPromotionObject DefaultInstance {
      get { return defaultInstance; }
    }
    
    private bool hasObjectId;
    private int objectId_;
    public bool HasObjectId {
      get { return hasObjectId; }
    }
    public int ObjectId {
      get { return objectId_; }
    }
    
    /// <summary>
    /// Price and BillPrice are independent: either can be set without the other, and HasPrice stays
    /// false when only BillPrice arrives.
    /// </summary>
    private bool hasPrice;
    private int price_;
    public bool HasPrice {
      get { return hasPrice; }
    }
    public int Price {
      get { return price_; }
    }
    
    private bool hasBillPrice;
    private string billPrice_ = "";
    public bool HasBillPrice {
      get { return hasBillPrice; }
    }
    public string BillPrice {
      get { return billPrice_; }
    }
    
    /// <summary>
    /// Unset fields are skipped. A Price explicitly set to 0 is still written, because the
    /// has-flag, not the value, decides.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasObjectId) {
        output.WriteInt32(1, "object_id", ObjectId);
      }
      if (hasPrice) {
        output.WriteInt32(2, "price", Price);
      }
      if (hasBillPrice) {
        output.WriteString(3, "bill_price", BillPrice);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        // ObjectId = 300 needs two varint bytes, so it adds 1 + 2 = 3. BillPrice "9.99" adds 1 tag
        // + 1 length + 4 = 6.
        size = 0;
        if (hasObjectId) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, ObjectId);
        }
        if (hasPrice) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Price);
        }
        if (hasBillPrice) {
          size += pb::CodedOutputStream.ComputeStringSize(3, BillPrice);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCPromotionObject, Builder> {
      private bool resultIsReadOnly;
      private CCPromotionObject result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Before the first edit after construction or BuildPartial, replaces result with a new
      /// object and copies the set fields over. The flag is cleared first so the nested MergeFrom's
      /// own PrepareBuilder call does nothing.
      /// </summary>
      private CCPromotionObject PrepareBuilder() {
        if (resultIsReadOnly) {
          CCPromotionObject original = result;
          result = new CCPromotionObject();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// With no list to freeze, building only flips the flag so the next edit copies first.
      /// </summary>
      public override CCPromotionObject BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      public override Builder MergeFrom(CCPromotionObject other) {
        // Merging the default instance changes nothing, so the copy step is skipped entirely.
        if (other == global::com.zenradex.proto.CCPromotionObject.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasObjectId) {
          SetObjectId(other.ObjectId);
        }
        if (other.HasPrice) {
          SetPrice(other.Price);
        }
        if (other.HasBillPrice) {
          SetBillPrice(other.BillPrice);
        }
        return this;
      }
      
      /// <summary>
      /// Tags 8 and 16 are varint fields 1 and 2, and 26 = (3 &lt;&lt; 3) | 2 is the
      /// length-delimited bill price. A field that appears twice keeps the last value.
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
              result.hasObjectId = input.ReadInt32(ref result.objectId_);
              break;
            }
            case 16: {
              result.hasPrice = input.ReadInt32(ref result.price_);
              break;
            }
            case 26: {
              result.hasBillPrice = input.ReadString(ref result.billPrice_);
              break;
            }
          }
        }
        return this;
      }
      
      public Builder SetObjectId(int value) {
        PrepareBuilder();
        result.hasObjectId = true;
        result.objectId_ = value;
        return this;
      }
      
      public Builder SetPrice(int value) {
        PrepareBuilder();
        result.hasPrice = true;
        result.price_ = value;
        return this;
      }
      
      /// <summary>
      /// Null is refused. An empty string is accepted and still marks HasBillPrice true.
      /// </summary>
      public Builder SetBillPrice(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasBillPrice = true;
        result.billPrice_ = value;
        return this;
      }
    }
  }
}
