/*
 * Represents a request with two optional integers and two repeated integer lists, and converts it
 * to and from the protocol buffer wire format. The lists are PopsicleList instances that the
 * message freezes with MakeReadOnly once BuildPartial hands it out, and the default instance is
 * frozen at creation. Builder changes go through PrepareBuilder, which copies a frozen result into
 * a new instance with unfrozen lists before changing it. Merging and parsing append to the lists
 * rather than replacing them.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  public sealed class CCHandleActivityContentRequest : pb::GeneratedMessageLite<CCHandleActivityContentRequest, CCHandleActivityContentRequest.Builder> {
    private CCHandleActivityContentRequest() { }
    /// <summary>
    /// Frozen at creation so the shared empty message's IdsList and CountsList cannot be appended
    /// to.
    /// </summary>
    private static readonly CCHandleActivityContentRequest defaultInstance = new CCHandleActivityContentRequest().MakeReadOnly();
    public static CCHandleActivityContentRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    private bool hasOpeType;
    private int opeType_;
    public bool HasOpeType {
      get { return hasOpeType; }
    }
    public int OpeType {
      get { return opeType_; }
    }
    
    private bool hasActivityType;
    private int activityType_;
    public bool HasActivityType {
      get { return hasActivityType; }
    }
    public int ActivityType {
      get { return activityType_; }
    }
    
    /// <summary>
    /// Kept independent of counts_: nothing here requires IdsCount and CountsCount to match, and
    /// duplicate values are kept.
    /// </summary>
    private pbc::PopsicleList<int> ids_ = new pbc::PopsicleList<int>();
    public scg::IList<int> IdsList {
      get { return ids_; }
    }
    public int IdsCount {
      get { return ids_.Count; }
    }
    public int GetIds(int index) {
      return ids_[index];
    }
    
    private pbc::PopsicleList<int> counts_ = new pbc::PopsicleList<int>();
    public scg::IList<int> CountsList {
      get { return counts_; }
    }
    public int CountsCount {
      get { return counts_.Count; }
    }
    public int GetCounts(int index) {
      return counts_[index];
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasOpeType) {
        output.WriteInt32(1, "ope_type", OpeType);
      }
      if (hasActivityType) {
        output.WriteInt32(2, "activity_type", ActivityType);
      }
      // Empty lists write nothing. WriteInt32Array gives each element its own tag, which matches
      // the per-element sizes summed in SerializedSize.
      if (ids_.Count > 0) {
        output.WriteInt32Array(3, "ids", ids_);
      }
      if (counts_.Count > 0) {
        output.WriteInt32Array(4, "counts", counts_);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasOpeType) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, OpeType);
        }
        if (hasActivityType) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, ActivityType);
        }
        // Each element costs its own tag byte: ids [1, 300] adds (1 + 1) + (1 + 2) = 5 bytes.
        foreach (int element in IdsList) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, element);
        }
        foreach (int element in CountsList) {
          size += pb::CodedOutputStream.ComputeInt32Size(4, element);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static CCHandleActivityContentRequest ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    /// <summary>
    /// Freezes both lists in place and returns the same instance, so BuildPartial can return it
    /// directly.
    /// </summary>
    private CCHandleActivityContentRequest MakeReadOnly() {
      ids_.MakeReadOnly();
      counts_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCHandleActivityContentRequest, Builder> {
      private bool resultIsReadOnly;
      private CCHandleActivityContentRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      private CCHandleActivityContentRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCHandleActivityContentRequest original = result;
          result = new CCHandleActivityContentRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Freezes only a result still private to the builder; a result that is already frozen, or is
      /// the default instance, is returned as is, so MakeReadOnly never runs twice on it.
      /// </summary>
      public override CCHandleActivityContentRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(CCHandleActivityContentRequest other) {
        if (other == global::com.zenradex.proto.CCHandleActivityContentRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasOpeType) {
          SetOpeType(other.OpeType);
        }
        if (other.HasActivityType) {
          SetActivityType(other.ActivityType);
        }
        // Appends rather than replaces: merging ids [1, 2] into a builder that holds [3] gives [3,
        // 1, 2].
        if (other.ids_.Count != 0) {
          result.ids_.Add(other.ids_);
        }
        if (other.counts_.Count != 0) {
          result.counts_.Add(other.counts_);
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
              result.hasOpeType = input.ReadInt32(ref result.opeType_);
              break;
            }
            case 16: {
              result.hasActivityType = input.ReadInt32(ref result.activityType_);
              break;
            }
            // Tag 24 is field 3 as a single varint and 26 is the same field packed into one
            // length-delimited block. Both append to ids_, so either encoding is accepted.
            case 26:
            case 24: {
              input.ReadInt32Array(tag, field_name, result.ids_);
              break;
            }
            // Tags 32 and 34 do the same for field 4 into counts_.
            case 34:
            case 32: {
              input.ReadInt32Array(tag, field_name, result.counts_);
              break;
            }
          }
        }
        return this;
      }
      
      public Builder SetOpeType(int value) {
        PrepareBuilder();
        result.hasOpeType = true;
        result.opeType_ = value;
        return this;
      }
      
      public Builder SetActivityType(int value) {
        PrepareBuilder();
        result.hasActivityType = true;
        result.activityType_ = value;
        return this;
      }
      
      /// <summary>
      /// Copies a frozen result first, since the result's lists may already have been frozen by
      /// MakeReadOnly.
      /// </summary>
      public Builder AddIds(int value) {
        PrepareBuilder();
        result.ids_.Add(value);
        return this;
      }
      
      public Builder AddCounts(int value) {
        PrepareBuilder();
        result.counts_.Add(value);
        return this;
      }
    }
  }
}
