/*
 * Carries one optional embedded exchange data item and a repeated list of item messages, and
 * converts them to and from protobuf bytes. The list is a PopsicleList that stays writable while
 * the nested Builder fills it. MakeReadOnly freezes the list when BuildPartial hands the message
 * out, and the shared default instance is frozen at creation. Builder changes go through
 * PrepareBuilder, which copies a read-only instance into a fresh one before the first write. In a
 * merge, the embedded item is merged field by field into any existing one, and list entries are
 * appended.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  public sealed class CCHandleActivityExchangeResponse : pb::GeneratedMessageLite<CCHandleActivityExchangeResponse, CCHandleActivityExchangeResponse.Builder> {
    private CCHandleActivityExchangeResponse() { }
    private static readonly CCHandleActivityExchangeResponse defaultInstance = new CCHandleActivityExchangeResponse().MakeReadOnly();
    public static CCHandleActivityExchangeResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    private bool hasExchangeDataItem;
    private global::com.zenradex.proto.CCActivityExchangeDataItem exchangeDataItem_;
    public bool HasExchangeDataItem {
      get { return hasExchangeDataItem; }
    }
    public global::com.zenradex.proto.CCActivityExchangeDataItem ExchangeDataItem {
      // Never returns null: when the field is unset it yields the item type's default instance, so
      // HasExchangeDataItem is how to tell unset from empty.
      get { return exchangeDataItem_ ?? global::com.zenradex.proto.CCActivityExchangeDataItem.DefaultInstance; }
    }
    
    /// <summary>
    /// Created empty for every instance, including the default, so the list members never see null.
    /// </summary>
    private pbc::PopsicleList<global::com.zenradex.proto.CCItemEx> items_ = new pbc::PopsicleList<global::com.zenradex.proto.CCItemEx>();
    public scg::IList<global::com.zenradex.proto.CCItemEx> ItemsList {
      get { return items_; }
    }
    public int ItemsCount {
      get { return items_.Count; }
    }
    public global::com.zenradex.proto.CCItemEx GetItems(int index) {
      return items_[index];
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasExchangeDataItem) {
        output.WriteMessage(1, "exchange_data_item", ExchangeDataItem);
      }
      // An empty list writes nothing; each element goes out as its own length-delimited field 2
      // record.
      if (items_.Count > 0) {
        output.WriteMessageArray(2, "items", items_);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasExchangeDataItem) {
          // Tag, length prefix and nested bytes: a 3-byte item adds 1 + 1 + 3 = 5.
          size += pb::CodedOutputStream.ComputeMessageSize(1, ExchangeDataItem);
        }
        // Entries are sized one by one, matching the per-element records that WriteTo emits.
        foreach (global::com.zenradex.proto.CCItemEx element in ItemsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, element);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static CCHandleActivityExchangeResponse ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    private CCHandleActivityExchangeResponse MakeReadOnly() {
      // Once frozen, changes to the list are refused, which keeps a built message fixed.
      items_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCHandleActivityExchangeResponse, Builder> {
      private bool resultIsReadOnly;
      private CCHandleActivityExchangeResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      private CCHandleActivityExchangeResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCHandleActivityExchangeResponse original = result;
          result = new CCHandleActivityExchangeResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override CCHandleActivityExchangeResponse BuildPartial() {
        // Calling BuildPartial twice without changes in between returns the same frozen instance.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        // Freezes the list before handing the message out; a later Add or Set call copies it first
        // through PrepareBuilder.
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(CCHandleActivityExchangeResponse other) {
        if (other == global::com.zenradex.proto.CCHandleActivityExchangeResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasExchangeDataItem) {
          // When both sides hold an item, the two are merged into a new one, with other's set
          // fields winning; otherwise other's item is taken as is.
          SetExchangeDataItem(result.hasExchangeDataItem ? result.exchangeDataItem_.ToBuilder().MergeFrom(other.ExchangeDataItem).BuildPartial() : other.ExchangeDataItem);
        }
        if (other.items_.Count != 0) {
          // Appends other's entries after any already here, so merging the same message twice
          // duplicates them.
          result.items_.Add(other.items_);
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
            // Tag 10 is field 1 with wire type 2, (1 << 3) | 2, which is a length-delimited
            // embedded message.
            case 10: {
              global::com.zenradex.proto.CCActivityExchangeDataItem.Builder subBuilder = global::com.zenradex.proto.CCActivityExchangeDataItem.CreateBuilder();
              // A second occurrence of field 1 in the stream is merged into the first instead of
              // replacing it.
              if (result.hasExchangeDataItem) {
                subBuilder.MergeFrom(result.ExchangeDataItem);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SetExchangeDataItem(subBuilder.BuildPartial());
              break;
            }
            case 18: {
              // Tag 18 is field 2 as (2 << 3) | 2; items are parsed with the default instance as a
              // template and appended to the list.
              input.ReadMessageArray(tag, field_name, result.items_, global::com.zenradex.proto.CCItemEx.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }
      
      public Builder SetExchangeDataItem(global::com.zenradex.proto.CCActivityExchangeDataItem value) {
        // Null is rejected before any copy, so a failed call leaves the builder unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasExchangeDataItem = true;
        // The value replaces any earlier item rather than merging with it.
        result.exchangeDataItem_ = value;
        return this;
      }
      
      public Builder AddItems(global::com.zenradex.proto.CCItemEx value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_.Add(value);
        return this;
      }
    }
  }
}
