/*
 * Represents an entry pairing an optional integer ItemLevel with an optional nested CCItemEx, and
 * serialises it in the protocol buffer wire format. Unlike the other messages here, it has no
 * ParseFrom. Instances come from its Builder, through setters, another CCHamperItem or the stream
 * MergeFrom. A nested item is merged field by field when both sides carry one.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCHamperItem : pb::GeneratedMessageLite<CCHamperItem, CCHamperItem.Builder> {
    private CCHamperItem() { }
    /// <summary>
    /// Has no list fields, so it needs no MakeReadOnly; all its flags are false, so WriteTo writes
    /// nothing and SerializedSize is 0.
    /// </summary>
    private static readonly CCHamperItem defaultInstance = new CCHamperItem();
    public static CCHamperItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    private bool hasItemLevel;
    private int itemLevel_;
    public bool HasItemLevel {
      get { return hasItemLevel; }
    }
    public int ItemLevel {
      get { return itemLevel_; }
    }
    
    private bool hasItem;
    private global::com.zenradex.proto.CCItemEx item_;
    public bool HasItem {
      get { return hasItem; }
    }
    public global::com.zenradex.proto.CCItemEx Item {
      get { return item_ ?? global::com.zenradex.proto.CCItemEx.DefaultInstance; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasItemLevel) {
        output.WriteInt32(1, "item_level", ItemLevel);
      }
      if (hasItem) {
        output.WriteMessage(2, "item", Item);
      }
    }
    
    /// <summary>
    /// Cached after first computation. ItemLevel 3 costs 1 tag byte plus 1 value byte, and an item
    /// whose own size is 5 costs 1 tag + 1 length + 5 = 7, so 9 in all.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasItemLevel) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, ItemLevel);
        }
        if (hasItem) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, Item);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCHamperItem, Builder> {
      private bool resultIsReadOnly;
      private CCHamperItem result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copies the shared result into a new instance on first change. The copy refers to the same
      /// CCItemEx object, and later merges replace that object with a new item built through
      /// ToBuilder rather than editing it.
      /// </summary>
      private CCHamperItem PrepareBuilder() {
        if (resultIsReadOnly) {
          CCHamperItem original = result;
          result = new CCHamperItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override CCHamperItem BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      public override Builder MergeFrom(CCHamperItem other) {
        if (other == global::com.zenradex.proto.CCHamperItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasItemLevel) {
          SetItemLevel(other.ItemLevel);
        }
        if (other.HasItem) {
          SetItem(result.hasItem ? result.item_.ToBuilder().MergeFrom(other.Item).BuildPartial() : other.Item);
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
              result.hasItemLevel = input.ReadInt32(ref result.itemLevel_);
              break;
            }
            // Tag 18: the item is read length-delimited into a sub-builder seeded with any item
            // already present, then stored through SetItem.
            case 18: {
              global::com.zenradex.proto.CCItemEx.Builder subBuilder = global::com.zenradex.proto.CCItemEx.CreateBuilder();
              if (result.hasItem) {
                subBuilder.MergeFrom(result.Item);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SetItem(subBuilder.BuildPartial());
              break;
            }
          }
        }
        return this;
      }
      
      /// <summary>
      /// Setting 0 still marks the field present, so it is written as two bytes rather than
      /// omitted.
      /// </summary>
      public Builder SetItemLevel(int value) {
        PrepareBuilder();
        result.hasItemLevel = true;
        result.itemLevel_ = value;
        return this;
      }
      
      public Builder SetItem(global::com.zenradex.proto.CCItemEx value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = value;
        return this;
      }
    }
  }
}
