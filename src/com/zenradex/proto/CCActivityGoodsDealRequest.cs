/*
 * A protobuf-lite request with an optional activity_id and two repeated int lists, price_ids and
 * nums. The default instance and every built message have their lists made read-only, and the
 * Builder copies into a new instance before any change. Parsing accepts each list in either
 * unpacked or packed form. Merging appends list elements instead of replacing them.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  public sealed class CCActivityGoodsDealRequest : pb::GeneratedMessageLite<CCActivityGoodsDealRequest, CCActivityGoodsDealRequest.Builder> {
    private CCActivityGoodsDealRequest() { }
    /// <summary>
    /// The shared default is frozen when it is created, so no reference to it can append to its
    /// empty lists.
    /// </summary>
    private static readonly CCActivityGoodsDealRequest defaultInstance = new CCActivityGoodsDealRequest().MakeReadOnly();
    public static CCActivityGoodsDealRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    private bool hasActivityId;
    private int activityId_;
    public bool HasActivityId {
      get { return hasActivityId; }
    }
    public int ActivityId {
      get { return activityId_; }
    }
    
    private pbc::PopsicleList<int> priceIds_ = new pbc::PopsicleList<int>();
    public scg::IList<int> PriceIdsList {
      get { return priceIds_; }
    }
    public int PriceIdsCount {
      get { return priceIds_.Count; }
    }
    public int GetPriceIds(int index) {
      return priceIds_[index];
    }
    
    private pbc::PopsicleList<int> nums_ = new pbc::PopsicleList<int>();
    public scg::IList<int> NumsList {
      get { return nums_; }
    }
    public int NumsCount {
      get { return nums_.Count; }
    }
    public int GetNums(int index) {
      return nums_[index];
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasActivityId) {
        output.WriteInt32(1, "activity_id", ActivityId);
      }
      // Empty lists write nothing, and activity_id is written only when its flag is set.
      if (priceIds_.Count > 0) {
        output.WriteInt32Array(2, "price_ids", priceIds_);
      }
      if (nums_.Count > 0) {
        output.WriteInt32Array(3, "nums", nums_);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasActivityId) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, ActivityId);
        }
        // A field tag is counted for every element. For example, price_ids [7, 300] counts 2 + 3 =
        // 5 bytes.
        foreach (int element in PriceIdsList) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, element);
        }
        foreach (int element in NumsList) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, element);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Parses a whole byte array in one pass through a fresh builder. A tag of 0 in the data throws
    /// InvalidProtocolBufferException.
    /// </summary>
    public static CCActivityGoodsDealRequest ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    private CCActivityGoodsDealRequest MakeReadOnly() {
      priceIds_.MakeReadOnly();
      nums_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCActivityGoodsDealRequest, Builder> {
      private bool resultIsReadOnly;
      private CCActivityGoodsDealRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      private CCActivityGoodsDealRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCActivityGoodsDealRequest original = result;
          result = new CCActivityGoodsDealRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override CCActivityGoodsDealRequest BuildPartial() {
        // A second BuildPartial with no change in between returns the same frozen instance and
        // does not freeze it again.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        // Freezing the lists keeps the returned message unchanged. Later Add calls go to the new
        // copy that PrepareBuilder makes.
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(CCActivityGoodsDealRequest other) {
        if (other == global::com.zenradex.proto.CCActivityGoodsDealRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasActivityId) {
          SetActivityId(other.ActivityId);
        }
        // Lists are joined end to end: a builder holding price_ids [1, 2] merged with [3] ends
        // with [1, 2, 3]. ActivityId is overwritten only when other has it set.
        if (other.priceIds_.Count != 0) {
          result.priceIds_.Add(other.priceIds_);
        }
        if (other.nums_.Count != 0) {
          result.nums_.Add(other.nums_);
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
              result.hasActivityId = input.ReadInt32(ref result.activityId_);
              break;
            }
            // Tags 16 and 24 are single varint elements of fields 2 and 3. Tags 18 and 26 are the
            // same fields as length-delimited packed runs. Both forms append to the list.
            case 18:
            case 16: {
              input.ReadInt32Array(tag, field_name, result.priceIds_);
              break;
            }
            case 26:
            case 24: {
              input.ReadInt32Array(tag, field_name, result.nums_);
              break;
            }
          }
        }
        return this;
      }
      
      public Builder SetActivityId(int value) {
        PrepareBuilder();
        result.hasActivityId = true;
        result.activityId_ = value;
        return this;
      }
      
      /// <summary>
      /// Each call appends one element, so elements keep the order of the calls.
      /// </summary>
      public Builder AddPriceIds(int value) {
        PrepareBuilder();
        result.priceIds_.Add(value);
        return this;
      }
      
      public Builder AddNums(int value) {
        PrepareBuilder();
        result.nums_.Add(value);
        return this;
      }
    }
  }
}
