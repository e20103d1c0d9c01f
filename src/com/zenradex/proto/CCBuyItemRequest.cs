/*
 * Defines a protocol-buffer lite request message with three optional int32 fields and four
 * optional string fields, along with a static ParseFrom and the builder behind both. ParseFrom
 * creates a fresh builder, merges the byte array into it and finishes with BuildParsed. The
 * builder shares the default instance until its first change and then copies it; BuildPartial
 * marks the result shared so later changes copy again. Field numbers, tags and write order must
 * stay consistent across WriteTo, SerializedSize and the parsing switch.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCBuyItemRequest : pb::GeneratedMessageLite<CCBuyItemRequest, CCBuyItemRequest.Builder> {
    private CCBuyItemRequest() { }
    private static readonly CCBuyItemRequest defaultInstance = new CCBuyItemRequest();
    public static CCBuyItemRequest DefaultInstance {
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
    
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    private bool hasNum;
    private int num_;
    public bool HasNum {
      get { return hasNum; }
    }
    public int Num {
      get { return num_; }
    }
    
    /// <summary>
    /// Strings start as "" rather than null, so the getter returns a usable value. HasOrderId tells
    /// whether the field was actually set.
    /// </summary>
    private bool hasOrderId;
    private string orderId_ = "";
    public bool HasOrderId {
      get { return hasOrderId; }
    }
    public string OrderId {
      get { return orderId_; }
    }
    
    private bool hasProductId;
    private string productId_ = "";
    public bool HasProductId {
      get { return hasProductId; }
    }
    public string ProductId {
      get { return productId_; }
    }
    
    private bool hasToken;
    private string token_ = "";
    public bool HasToken {
      get { return hasToken; }
    }
    public string Token {
      get { return token_; }
    }
    
    private bool hasSignature;
    private string signature_ = "";
    public bool HasSignature {
      get { return hasSignature; }
    }
    public string Signature {
      get { return signature_; }
    }
    
    /// <summary>
    /// Fields are written in field-number order, and only when their flag is set.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasId) {
        output.WriteInt32(1, "id", Id);
      }
      if (hasType) {
        output.WriteInt32(2, "type", Type);
      }
      if (hasNum) {
        output.WriteInt32(3, "num", Num);
      }
      if (hasOrderId) {
        output.WriteString(4, "order_id", OrderId);
      }
      if (hasProductId) {
        output.WriteString(5, "product_id", ProductId);
      }
      if (hasToken) {
        output.WriteString(6, "token", Token);
      }
      if (hasSignature) {
        output.WriteString(7, "signature", Signature);
      }
    }
    
    /// <summary>
    /// -1 is the not-computed marker; the first read stores the total.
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
        if (hasType) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
        }
        if (hasNum) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, Num);
        }
        // A string costs its tag byte, a varint length and its UTF-8 bytes. For example, a
        // 3-character ASCII value in field 4 takes 1+1+3 = 5 bytes.
        if (hasOrderId) {
          size += pb::CodedOutputStream.ComputeStringSize(4, OrderId);
        }
        if (hasProductId) {
          size += pb::CodedOutputStream.ComputeStringSize(5, ProductId);
        }
        if (hasToken) {
          size += pb::CodedOutputStream.ComputeStringSize(6, Token);
        }
        if (hasSignature) {
          size += pb::CodedOutputStream.ComputeStringSize(7, Signature);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// A zero tag in the data raises InvalidTag from the parse loop. Unrecognised tags are handed
    /// to ParseUnknownField instead of failing.
    /// </summary>
    public static CCBuyItemRequest ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCBuyItemRequest, Builder> {
      private bool resultIsReadOnly;
      private CCBuyItemRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. Clearing the flag first stops the nested MergeFrom from calling back
      /// into this copy.
      /// </summary>
      private CCBuyItemRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCBuyItemRequest original = result;
          result = new CCBuyItemRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override CCBuyItemRequest BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      public override Builder MergeFrom(CCBuyItemRequest other) {
        // A reference comparison with the shared default: merging it changes nothing and avoids a
        // copy.
        if (other == global::com.zenradex.proto.CCBuyItemRequest.DefaultInstance) return this;
        PrepareBuilder();
        // Each field present in other replaces ours, and fields absent in other keep their current
        // values.
        if (other.HasId) {
          SetId(other.Id);
        }
        if (other.HasType) {
          SetType(other.Type);
        }
        if (other.HasNum) {
          SetNum(other.Num);
        }
        if (other.HasOrderId) {
          SetOrderId(other.OrderId);
        }
        if (other.HasProductId) {
          SetProductId(other.ProductId);
        }
        if (other.HasToken) {
          SetToken(other.Token);
        }
        if (other.HasSignature) {
          SetSignature(other.Signature);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // A tag is the field number shifted left 3, OR'd with the wire type. Tags 8, 16 and 24 are
        // fields 1 to 3 as varints; 34, 42, 50 and 58 are fields 4 to 7, length-delimited.
        while (input.ReadTag(out tag, out field_name)) {
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends a message nested as a group, and other unknown tags go to
              // ParseUnknownField.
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
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 24: {
              result.hasNum = input.ReadInt32(ref result.num_);
              break;
            }
            case 34: {
              // ReadString fills the field in place, and its return value becomes the presence
              // flag. If the tag repeats, the last string is kept.
              result.hasOrderId = input.ReadString(ref result.orderId_);
              break;
            }
            case 42: {
              result.hasProductId = input.ReadString(ref result.productId_);
              break;
            }
            case 50: {
              result.hasToken = input.ReadString(ref result.token_);
              break;
            }
            case 58: {
              result.hasSignature = input.ReadString(ref result.signature_);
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
      
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      
      public Builder SetNum(int value) {
        PrepareBuilder();
        result.hasNum = true;
        result.num_ = value;
        return this;
      }
      
      public Builder SetOrderId(string value) {
        // Null is refused before PrepareBuilder runs, so a rejected call leaves the builder and
        // any built message untouched. An empty string is accepted and marks the field present.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOrderId = true;
        result.orderId_ = value;
        return this;
      }
      
      public Builder SetProductId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasProductId = true;
        result.productId_ = value;
        return this;
      }
      
      public Builder SetToken(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasToken = true;
        result.token_ = value;
        return this;
      }
      
      public Builder SetSignature(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSignature = true;
        result.signature_ = value;
        return this;
      }
    }
  }
}
