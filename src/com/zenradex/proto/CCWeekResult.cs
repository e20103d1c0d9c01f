/*
 * Holds three optional embedded messages of one item type at fields 1, 2 and 3, each with a
 * presence flag. Merging here is recursive: when both sides carry a sub-message, the builder
 * combines them through the item type's own builder rather than replacing one with the other, and
 * the stream parser does the same when a field appears again. The getters never return null,
 * falling back to the item type's default instance when a field was never set, and the setters
 * reject null.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCWeekResult : pb::GeneratedMessageLite<CCWeekResult, CCWeekResult.Builder> {
    private CCWeekResult() { }
    private static readonly CCWeekResult defaultInstance = new CCWeekResult();
    public static CCWeekResult DefaultInstance {
      get { return defaultInstance; }
    }
    
    private bool hasWorldItem;
    private global::com.zenradex.proto.CCWeekResultItem worldItem_;
    public bool HasWorldItem {
      get { return hasWorldItem; }
    }
    public global::com.zenradex.proto.CCWeekResultItem WorldItem {
      // Because of the fallback, callers can read nested values without checking HasWorldItem
      // first. WriteTo still writes the field only when the flag is set.
      get { return worldItem_ ?? global::com.zenradex.proto.CCWeekResultItem.DefaultInstance; }
    }
    
    private bool hasRegionItem;
    private global::com.zenradex.proto.CCWeekResultItem regionItem_;
    public bool HasRegionItem {
      get { return hasRegionItem; }
    }
    public global::com.zenradex.proto.CCWeekResultItem RegionItem {
      get { return regionItem_ ?? global::com.zenradex.proto.CCWeekResultItem.DefaultInstance; }
    }
    
    private bool hasLeaguelvItem;
    private global::com.zenradex.proto.CCWeekResultItem leaguelvItem_;
    public bool HasLeaguelvItem {
      get { return hasLeaguelvItem; }
    }
    public global::com.zenradex.proto.CCWeekResultItem LeaguelvItem {
      get { return leaguelvItem_ ?? global::com.zenradex.proto.CCWeekResultItem.DefaultInstance; }
    }
    
    /// <summary>
    /// Each write is guarded by its flag, so an unset field's fallback value from the getter is
    /// never written.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasWorldItem) {
        output.WriteMessage(1, "world_item", WorldItem);
      }
      if (hasRegionItem) {
        output.WriteMessage(2, "region_item", RegionItem);
      }
      if (hasLeaguelvItem) {
        output.WriteMessage(3, "leaguelv_item", LeaguelvItem);
      }
    }
    
    /// <summary>
    /// Each sub-message costs a tag byte, a length varint and its own SerializedSize, so a 3-byte
    /// world item adds 5.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasWorldItem) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, WorldItem);
        }
        if (hasRegionItem) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, RegionItem);
        }
        if (hasLeaguelvItem) {
          size += pb::CodedOutputStream.ComputeMessageSize(3, LeaguelvItem);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCWeekResult, Builder> {
      private bool resultIsReadOnly;
      private CCWeekResult result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      private CCWeekResult PrepareBuilder() {
        if (resultIsReadOnly) {
          CCWeekResult original = result;
          result = new CCWeekResult();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override CCWeekResult BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      public override Builder MergeFrom(CCWeekResult other) {
        if (other == global::com.zenradex.proto.CCWeekResult.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasWorldItem) {
          // If this builder already holds a world item, the two are merged field by field through
          // a builder made from the existing one. Otherwise other's instance is taken as it is.
          SetWorldItem(result.hasWorldItem ? result.worldItem_.ToBuilder().MergeFrom(other.WorldItem).BuildPartial() : other.WorldItem);
        }
        if (other.HasRegionItem) {
          SetRegionItem(result.hasRegionItem ? result.regionItem_.ToBuilder().MergeFrom(other.RegionItem).BuildPartial() : other.RegionItem);
        }
        if (other.HasLeaguelvItem) {
          SetLeaguelvItem(result.hasLeaguelvItem ? result.leaguelvItem_.ToBuilder().MergeFrom(other.LeaguelvItem).BuildPartial() : other.LeaguelvItem);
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
              // When field 1 appears again in the stream, it is merged into the item already held
              // rather than replacing it. The existing value seeds subBuilder before ReadMessage
              // reads the new bytes on top of it.
              global::com.zenradex.proto.CCWeekResultItem.Builder subBuilder = global::com.zenradex.proto.CCWeekResultItem.CreateBuilder();
              if (result.hasWorldItem) {
                subBuilder.MergeFrom(result.WorldItem);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial yields the combined item, which is stored through the setter, and the
              // setter also raises hasWorldItem.
              SetWorldItem(subBuilder.BuildPartial());
              break;
            }
            case 18: {
              global::com.zenradex.proto.CCWeekResultItem.Builder subBuilder = global::com.zenradex.proto.CCWeekResultItem.CreateBuilder();
              if (result.hasRegionItem) {
                subBuilder.MergeFrom(result.RegionItem);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SetRegionItem(subBuilder.BuildPartial());
              break;
            }
            case 26: {
              global::com.zenradex.proto.CCWeekResultItem.Builder subBuilder = global::com.zenradex.proto.CCWeekResultItem.CreateBuilder();
              if (result.hasLeaguelvItem) {
                subBuilder.MergeFrom(result.LeaguelvItem);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SetLeaguelvItem(subBuilder.BuildPartial());
              break;
            }
          }
        }
        return this;
      }
      
      /// <summary>
      /// Null is rejected before PrepareBuilder, so a failed call makes no copy. The value is
      /// stored as given and replaces any item held before.
      /// </summary>
      public Builder SetWorldItem(global::com.zenradex.proto.CCWeekResultItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasWorldItem = true;
        result.worldItem_ = value;
        return this;
      }
      
      public Builder SetRegionItem(global::com.zenradex.proto.CCWeekResultItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRegionItem = true;
        result.regionItem_ = value;
        return this;
      }
      
      public Builder SetLeaguelvItem(global::com.zenradex.proto.CCWeekResultItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLeaguelvItem = true;
        result.leaguelvItem_ = value;
        return this;
      }
    }
  }
}
