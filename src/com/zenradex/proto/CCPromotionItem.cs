/*
 * Describes one promotion entry: two optional integers plus an ordered, repeated list of sub-item
 * messages, with reading, writing and sizing in the protocol buffer wire format. The list is a
 * PopsicleList that the builder fills and then freezes through MakeReadOnly when BuildPartial
 * runs, so a built message's SubItemsList cannot grow afterwards. The nested Builder uses
 * copy-on-write. It begins on the frozen default instance, and the first edit swaps in a fresh
 * object into which the previous contents are merged.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  public sealed class CCPromotionItem : pb::GeneratedMessageLite<CCPromotionItem, CCPromotionItem.Builder> {
    private CCPromotionItem() { }
    /// <summary>
    /// Frozen right away so the shared empty instance cannot gain sub-items through SubItemsList.
    /// </summary>
    private static readonly CCPromotionItem defaultInstance = new CCPromotionItem().MakeReadOnly();
    public static CCPromotionItem DefaultInstance {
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
    
    /// <summary>
    /// Stays open while the builder owns the message; MakeReadOnly freezes it when BuildPartial
    /// runs.
    /// </summary>
    private pbc::PopsicleList<global::com.zenradex.proto.CCPromotionSubItem> subItems_ = new pbc::PopsicleList<global::com.zenradex.proto.CCPromotionSubItem>();
    public scg::IList<global::com.zenradex.proto.CCPromotionSubItem> SubItemsList {
      get { return subItems_; }
    }
    public int SubItemsCount {
      get { return subItems_.Count; }
    }
    public global::com.zenradex.proto.CCPromotionSubItem GetSubItems(int index) {
      return subItems_[index];
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasId) {
        output.WriteInt32(1, "id", Id);
      }
      if (hasType) {
        output.WriteInt32(2, "type", Type);
      }
      // An empty list writes nothing. Otherwise each element is written as its own
      // length-delimited field 3 entry, in list order.
      if (subItems_.Count > 0) {
        output.WriteMessageArray(3, "sub_items", subItems_);
      }
    }
    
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
        // Each element adds its tag, a length prefix and its own SerializedSize. Three sub-items
        // of 4 bytes each add 3 × (1 + 1 + 4) = 18.
        foreach (global::com.zenradex.proto.CCPromotionSubItem element in SubItemsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(3, element);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Freezes only the list. The scalar fields stay unchanged through the builder's copy-on-write,
    /// not through this call.
    /// </summary>
    private CCPromotionItem MakeReadOnly() {
      subItems_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCPromotionItem, Builder> {
      private bool resultIsReadOnly;
      private CCPromotionItem result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      private CCPromotionItem PrepareBuilder() {
        if (resultIsReadOnly) {
          CCPromotionItem original = result;
          result = new CCPromotionItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Calls with no edit in between return the same frozen object without freezing it again.
      /// </summary>
      public override CCPromotionItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(CCPromotionItem other) {
        if (other == global::com.zenradex.proto.CCPromotionItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          SetId(other.Id);
        }
        if (other.HasType) {
          SetType(other.Type);
        }
        // Appends the other message's sub-items after any already here, so merging the same
        // message twice duplicates them.
        if (other.subItems_.Count != 0) {
          result.subItems_.Add(other.subItems_);
        }
        return this;
      }
      
      /// <summary>
      /// Tag 8 is field 1 as a varint, 16 is field 2 as a varint, and 26 = (3 &lt;&lt; 3) | 2 is
      /// one length-delimited sub-item.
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
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 26: {
              // Each sub-item is parsed starting from CCPromotionSubItem.DefaultInstance and
              // appended, so sub-items already in the list are kept and stream order is preserved.
              input.ReadMessageArray(tag, field_name, result.subItems_, global::com.zenradex.proto.CCPromotionSubItem.DefaultInstance, extensionRegistry);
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
      
      /// <summary>
      /// Null is rejected before the copy-on-write step. Duplicates are allowed and kept in call
      /// order.
      /// </summary>
      public Builder AddSubItems(global::com.zenradex.proto.CCPromotionSubItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.subItems_.Add(value);
        return this;
      }
    }
  }
}
