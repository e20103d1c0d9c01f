/*
 * Groups three repeated lists of score-item messages under field numbers 1, 2 and 3, all with one
 * element type. The default instance freezes all three lists when it is created, and BuildPartial
 * freezes them on the builder's copy through MakeReadOnly. Writing, sizing, merging and parsing
 * treat the three lists one after another with the same logic, differing only in field number. The
 * Builder copies on its first change through PrepareBuilder; after that, adds, merges and parsed
 * elements all append to the same private lists.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  public sealed class CCWeekRank : pb::GeneratedMessageLite<CCWeekRank, CCWeekRank.Builder> {
    private CCWeekRank() { }
    private static readonly CCWeekRank defaultInstance = new CCWeekRank().MakeReadOnly();
    public static CCWeekRank DefaultInstance {
      get { return defaultInstance; }
    }
    
    private pbc::PopsicleList<global::com.zenradex.proto.CCWeekScoreItem> worldItems_ = new pbc::PopsicleList<global::com.zenradex.proto.CCWeekScoreItem>();
    public scg::IList<global::com.zenradex.proto.CCWeekScoreItem> WorldItemsList {
      get { return worldItems_; }
    }
    public int WorldItemsCount {
      get { return worldItems_.Count; }
    }
    public global::com.zenradex.proto.CCWeekScoreItem GetWorldItems(int index) {
      return worldItems_[index];
    }
    
    private pbc::PopsicleList<global::com.zenradex.proto.CCWeekScoreItem> regionItems_ = new pbc::PopsicleList<global::com.zenradex.proto.CCWeekScoreItem>();
    public scg::IList<global::com.zenradex.proto.CCWeekScoreItem> RegionItemsList {
      get { return regionItems_; }
    }
    public int RegionItemsCount {
      get { return regionItems_.Count; }
    }
    public global::com.zenradex.proto.CCWeekScoreItem GetRegionItems(int index) {
      return regionItems_[index];
    }
    
    private pbc::PopsicleList<global::com.zenradex.proto.CCWeekScoreItem> leaguelvItems_ = new pbc::PopsicleList<global::com.zenradex.proto.CCWeekScoreItem>();
    public scg::IList<global::com.zenradex.proto.CCWeekScoreItem> LeaguelvItemsList {
      get { return leaguelvItems_; }
    }
    public int LeaguelvItemsCount {
      get { return leaguelvItems_.Count; }
    }
    public global::com.zenradex.proto.CCWeekScoreItem GetLeaguelvItems(int index) {
      return leaguelvItems_[index];
    }
    
    /// <summary>
    /// Empty lists are skipped entirely, so a message with no items writes zero bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (worldItems_.Count > 0) {
        output.WriteMessageArray(1, "world_items", worldItems_);
      }
      if (regionItems_.Count > 0) {
        output.WriteMessageArray(2, "region_items", regionItems_);
      }
      if (leaguelvItems_.Count > 0) {
        output.WriteMessageArray(3, "leaguelv_items", leaguelvItems_);
      }
    }
    
    /// <summary>
    /// The sizes of all three lists are summed into one cached total. For example, two world items
    /// of 4 bytes each and one region item of 10 bytes give (1+1+4)*2 + (1+1+10) = 24.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        foreach (global::com.zenradex.proto.CCWeekScoreItem element in WorldItemsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, element);
        }
        foreach (global::com.zenradex.proto.CCWeekScoreItem element in RegionItemsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, element);
        }
        foreach (global::com.zenradex.proto.CCWeekScoreItem element in LeaguelvItemsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(3, element);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Marks every list read-only and returns the same object. All three lists must be covered,
    /// since any list left open could still change a built message.
    /// </summary>
    private CCWeekRank MakeReadOnly() {
      worldItems_.MakeReadOnly();
      regionItems_.MakeReadOnly();
      leaguelvItems_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCWeekRank, Builder> {
      private bool resultIsReadOnly;
      private CCWeekRank result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      private CCWeekRank PrepareBuilder() {
        if (resultIsReadOnly) {
          CCWeekRank original = result;
          result = new CCWeekRank();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override CCWeekRank BuildPartial() {
        // Calling this twice returns the same frozen object without freezing it again; the first
        // call freezes the lists in place.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(CCWeekRank other) {
        if (other == global::com.zenradex.proto.CCWeekRank.DefaultInstance) return this;
        PrepareBuilder();
        // Each non-empty list from other is appended after this builder's items, so merges add to
        // the existing lists and never replace them.
        if (other.worldItems_.Count != 0) {
          result.worldItems_.Add(other.worldItems_);
        }
        if (other.regionItems_.Count != 0) {
          result.regionItems_.Add(other.regionItems_);
        }
        if (other.leaguelvItems_.Count != 0) {
          result.leaguelvItems_.Add(other.leaguelvItems_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // 10, 18 and 26 are fields 1, 2 and 3 as length-delimited messages. Items may arrive
          // interleaved, and each one is appended to its own list in the order it is read.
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
              input.ReadMessageArray(tag, field_name, result.worldItems_, global::com.zenradex.proto.CCWeekScoreItem.DefaultInstance, extensionRegistry);
              break;
            }
            case 18: {
              input.ReadMessageArray(tag, field_name, result.regionItems_, global::com.zenradex.proto.CCWeekScoreItem.DefaultInstance, extensionRegistry);
              break;
            }
            case 26: {
              input.ReadMessageArray(tag, field_name, result.leaguelvItems_, global::com.zenradex.proto.CCWeekScoreItem.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }
      
      /// <summary>
      /// Null is rejected before the copy-on-write step, and the item is appended as given.
      /// </summary>
      public Builder AddWorldItems(global::com.zenradex.proto.CCWeekScoreItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.worldItems_.Add(value);
        return this;
      }
      
      public Builder AddRegionItems(global::com.zenradex.proto.CCWeekScoreItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.regionItems_.Add(value);
        return this;
      }
      
      public Builder AddLeaguelvItems(global::com.zenradex.proto.CCWeekScoreItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.leaguelvItems_.Add(value);
        return this;
      }
    }
  }
}
