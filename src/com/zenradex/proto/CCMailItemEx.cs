/*
 * Wraps a single CCMailItem as field 1 of an outer message, so the item travels as a
 * length-prefixed nested message. Its Builder uses the same copy-on-write scheme as the item's own
 * builder. Both the object merge and the stream parse combine a new item with one already present
 * field by field, rather than replacing it.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCMailItemEx : pb::GeneratedMessageLite<CCMailItemEx, CCMailItemEx.Builder> {
    private CCMailItemEx() { }
    private static readonly CCMailItemEx defaultInstance = new CCMailItemEx();
    public static CCMailItemEx DefaultInstance {
      get { return defaultInstance; }
    }
    
    private bool hasItem;
    private global::com.zenradex.proto.CCMailItem item_;
    public bool HasItem {
      get { return hasItem; }
    }
    /// <summary>
    /// Never returns null: when no item was set it yields CCMailItem's default instance, so callers
    /// must check HasItem to tell an absent item from an empty one.
    /// </summary>
    public global::com.zenradex.proto.CCMailItem Item {
      get { return item_ ?? global::com.zenradex.proto.CCMailItem.DefaultInstance; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasItem) {
        output.WriteMessage(1, "item", Item);
      }
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Costs the tag byte, a varint holding the item's own SerializedSize, and the item bytes; an
    /// item of 7 bytes gives 1 + 1 + 7 = 9.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasItem) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, Item);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCMailItemEx, Builder> {
      private bool resultIsReadOnly;
      private CCMailItemEx result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      private CCMailItemEx PrepareBuilder() {
        if (resultIsReadOnly) {
          CCMailItemEx original = result;
          result = new CCMailItemEx();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override CCMailItemEx BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      public override Builder MergeFrom(CCMailItemEx other) {
        if (other == global::com.zenradex.proto.CCMailItemEx.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasItem) {
          // When both sides have an item, the existing one is copied into a builder, other's set
          // fields overwrite it, and the merged item is stored. Otherwise other's item is stored
          // as it is.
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
            case 10: {
              // Repeated occurrences of this nested field merge: the current item seeds the
              // sub-builder, then the new bytes overwrite only the fields they carry.
              global::com.zenradex.proto.CCMailItem.Builder subBuilder = global::com.zenradex.proto.CCMailItem.CreateBuilder();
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
      
      public Builder SetItem(global::com.zenradex.proto.CCMailItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = value;
        return this;
      }
    }
  }
}
