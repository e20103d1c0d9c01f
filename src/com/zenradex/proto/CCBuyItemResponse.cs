/*
 * Defines a protocol-buffer lite response message holding an optional int32, an optional CCItem
 * sub-message, a list of CCItem and an optional string, with a static ParseFrom and the builder
 * behind it. The builder shares the default instance until its first change. BuildPartial freezes
 * the item list and marks the result shared, so later changes copy it. Merging treats each kind of
 * field differently: scalars and strings are overwritten, the single item is merged field by field
 * into the existing one, and list entries are appended.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  public sealed class CCBuyItemResponse : pb::GeneratedMessageLite<CCBuyItemResponse, CCBuyItemResponse.Builder> {
    private CCBuyItemResponse() { }
    /// <summary>
    /// Freezing the default's list lets every new Builder reference it until its first change.
    /// </summary>
    private static readonly CCBuyItemResponse defaultInstance = new CCBuyItemResponse().MakeReadOnly();
    public static CCBuyItemResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    private bool hasItem;
    private global::com.zenradex.proto.CCItem item_;
    public bool HasItem {
      get { return hasItem; }
    }
    public global::com.zenradex.proto.CCItem Item {
      // Returns the shared default CCItem when none is set, so callers get an object rather than
      // null. HasItem tells the two cases apart.
      get { return item_ ?? global::com.zenradex.proto.CCItem.DefaultInstance; }
    }
    
    private pbc::PopsicleList<global::com.zenradex.proto.CCItem> items_ = new pbc::PopsicleList<global::com.zenradex.proto.CCItem>();
    public scg::IList<global::com.zenradex.proto.CCItem> ItemsList {
      get { return items_; }
    }
    public int ItemsCount {
      get { return items_.Count; }
    }
    public global::com.zenradex.proto.CCItem GetItems(int index) {
      return items_[index];
    }
    
    private bool hasProductId;
    private string productId_ = "";
    public bool HasProductId {
      get { return hasProductId; }
    }
    public string ProductId {
      get { return productId_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasResult) {
        output.WriteInt32(1, "result", Result);
      }
      // The item is written only when its flag is set, so an absent item produces no bytes even
      // though Item would return the default.
      if (hasItem) {
        output.WriteMessage(2, "item", Item);
      }
      if (items_.Count > 0) {
        output.WriteMessageArray(3, "items", items_);
      }
      if (hasProductId) {
        output.WriteString(4, "product_id", ProductId);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasResult) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
        }
        if (hasItem) {
          // A sub-message is length-prefixed: its tag, a varint length, then the item's own
          // SerializedSize bytes.
          size += pb::CodedOutputStream.ComputeMessageSize(2, Item);
        }
        foreach (global::com.zenradex.proto.CCItem element in ItemsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(3, element);
        }
        if (hasProductId) {
          size += pb::CodedOutputStream.ComputeStringSize(4, ProductId);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static CCBuyItemResponse ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    private CCBuyItemResponse MakeReadOnly() {
      items_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCBuyItemResponse, Builder> {
      private bool resultIsReadOnly;
      private CCBuyItemResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      private CCBuyItemResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCBuyItemResponse original = result;
          result = new CCBuyItemResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override CCBuyItemResponse BuildPartial() {
        // Nothing changed since the last build, so the already-frozen result is returned without
        // calling MakeReadOnly again.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(CCBuyItemResponse other) {
        if (other == global::com.zenradex.proto.CCBuyItemResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          SetResult(other.Result);
        }
        if (other.HasItem) {
          // When both sides have an item, other's fields are merged into a copy of ours made
          // through ToBuilder. Otherwise other's item reference is taken as is.
          SetItem(result.hasItem ? result.item_.ToBuilder().MergeFrom(other.Item).BuildPartial() : other.Item);
        }
        // List entries are appended, so merging responses with 2 and 3 items yields 5.
        if (other.items_.Count != 0) {
          result.items_.Add(other.items_);
        }
        if (other.HasProductId) {
          SetProductId(other.ProductId);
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
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
            case 18: {
              // A second occurrence of field 2 on the wire merges into the item already read
              // instead of replacing it, matching the object merge above.
              global::com.zenradex.proto.CCItem.Builder subBuilder = global::com.zenradex.proto.CCItem.CreateBuilder();
              if (result.hasItem) {
                subBuilder.MergeFrom(result.Item);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SetItem(subBuilder.BuildPartial());
              break;
            }
            case 26: {
              // Each tag 26 adds one CCItem to the list, parsed against CCItem's default instance.
              input.ReadMessageArray(tag, field_name, result.items_, global::com.zenradex.proto.CCItem.DefaultInstance, extensionRegistry);
              break;
            }
            case 34: {
              result.hasProductId = input.ReadString(ref result.productId_);
              break;
            }
          }
        }
        return this;
      }
      
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      
      /// <summary>
      /// Null is rejected before PrepareBuilder runs, and the item is stored by reference rather
      /// than copied.
      /// </summary>
      public Builder SetItem(global::com.zenradex.proto.CCItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = value;
        return this;
      }
      
      public Builder AddItems(global::com.zenradex.proto.CCItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_.Add(value);
        return this;
      }
      
      public Builder SetProductId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasProductId = true;
        result.productId_ = value;
        return this;
      }
    }
  }
}
