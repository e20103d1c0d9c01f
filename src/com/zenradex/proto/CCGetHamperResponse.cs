/*
 * Holds a reply with optional int fields (type, step, hamper coin, activity id), three optional
 * CCItem sub-messages, and a repeated list of CCHamperItem entries, and converts it to and from
 * the protobuf wire format. The nested Builder writes into a private instance, and BuildPartial
 * freezes that instance's items list before returning it. Any later builder change first copies
 * the instance through PrepareBuilder. Merging appends items, combines sub-messages field by
 * field, and overwrites scalar fields.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  public sealed class CCGetHamperResponse : pb::GeneratedMessageLite<CCGetHamperResponse, CCGetHamperResponse.Builder> {
    private CCGetHamperResponse() { }
    /// <summary>
    /// The shared default is frozen through MakeReadOnly, so its empty items list cannot be
    /// appended to by any holder.
    /// </summary>
    private static readonly CCGetHamperResponse defaultInstance = new CCGetHamperResponse().MakeReadOnly();
    public static CCGetHamperResponse DefaultInstance {
      get { return defaultInstance; }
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
    /// Repeated field 2. The list object exists from construction and is never null. ItemsList
    /// exposes this same object, which is frozen once the message is built.
    /// </summary>
    private pbc::PopsicleList<global::com.zenradex.proto.CCHamperItem> items_ = new pbc::PopsicleList<global::com.zenradex.proto.CCHamperItem>();
    public scg::IList<global::com.zenradex.proto.CCHamperItem> ItemsList {
      get { return items_; }
    }
    public int ItemsCount {
      get { return items_.Count; }
    }
    public global::com.zenradex.proto.CCHamperItem GetItems(int index) {
      return items_[index];
    }
    
    private bool hasStep;
    private int step_;
    public bool HasStep {
      get { return hasStep; }
    }
    public int Step {
      get { return step_; }
    }
    
    private bool hasOpenCost;
    private global::com.zenradex.proto.CCItem openCost_;
    public bool HasOpenCost {
      get { return hasOpenCost; }
    }
    public global::com.zenradex.proto.CCItem OpenCost {
      // Falls back to the empty CCItem default, so reading this property never yields null.
      // HasOpenCost tells an absent cost from an empty one; RefreshCost and HamperBoxCost follow
      // the same rule.
      get { return openCost_ ?? global::com.zenradex.proto.CCItem.DefaultInstance; }
    }
    
    private bool hasRefreshCost;
    private global::com.zenradex.proto.CCItem refreshCost_;
    public bool HasRefreshCost {
      get { return hasRefreshCost; }
    }
    public global::com.zenradex.proto.CCItem RefreshCost {
      get { return refreshCost_ ?? global::com.zenradex.proto.CCItem.DefaultInstance; }
    }
    
    private bool hasHamperCoin;
    private int hamperCoin_;
    public bool HasHamperCoin {
      get { return hasHamperCoin; }
    }
    public int HamperCoin {
      get { return hamperCoin_; }
    }
    
    private bool hasHamperBoxCost;
    private global::com.zenradex.proto.CCItem hamperBoxCost_;
    public bool HasHamperBoxCost {
      get { return hasHamperBoxCost; }
    }
    public global::com.zenradex.proto.CCItem HamperBoxCost {
      get { return hamperBoxCost_ ?? global::com.zenradex.proto.CCItem.DefaultInstance; }
    }
    
    private bool hasActivityId;
    private int activityId_;
    public bool HasActivityId {
      get { return hasActivityId; }
    }
    public int ActivityId {
      get { return activityId_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasType) {
        output.WriteInt32(1, "type", Type);
      }
      // Items are written only when the list has entries. Each element goes out as its own
      // length-delimited field 2 record, in list order.
      if (items_.Count > 0) {
        output.WriteMessageArray(2, "items", items_);
      }
      if (hasStep) {
        output.WriteInt32(3, "step", Step);
      }
      if (hasOpenCost) {
        output.WriteMessage(4, "open_cost", OpenCost);
      }
      if (hasRefreshCost) {
        output.WriteMessage(5, "refresh_cost", RefreshCost);
      }
      if (hasHamperCoin) {
        output.WriteInt32(6, "hamper_coin", HamperCoin);
      }
      if (hasHamperBoxCost) {
        output.WriteMessage(7, "hamper_box_cost", HamperBoxCost);
      }
      if (hasActivityId) {
        output.WriteInt32(8, "activity_id", ActivityId);
      }
    }
    
    /// <summary>
    /// Each message field costs a tag, a length prefix and the body. Example: two items with 4-byte
    /// bodies add 2 × (1 + 1 + 4) = 12 bytes; an empty list adds nothing.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasType) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
        }
        foreach (global::com.zenradex.proto.CCHamperItem element in ItemsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, element);
        }
        if (hasStep) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, Step);
        }
        if (hasOpenCost) {
          size += pb::CodedOutputStream.ComputeMessageSize(4, OpenCost);
        }
        if (hasRefreshCost) {
          size += pb::CodedOutputStream.ComputeMessageSize(5, RefreshCost);
        }
        if (hasHamperCoin) {
          size += pb::CodedOutputStream.ComputeInt32Size(6, HamperCoin);
        }
        if (hasHamperBoxCost) {
          size += pb::CodedOutputStream.ComputeMessageSize(7, HamperBoxCost);
        }
        if (hasActivityId) {
          size += pb::CodedOutputStream.ComputeInt32Size(8, ActivityId);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static CCGetHamperResponse ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    /// <summary>
    /// Freezes the items list and returns the same instance, so BuildPartial can hand it out
    /// directly.
    /// </summary>
    private CCGetHamperResponse MakeReadOnly() {
      items_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCGetHamperResponse, Builder> {
      private bool resultIsReadOnly;
      private CCGetHamperResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The new instance gets its own empty list. Merging the frozen original appends its items
      /// into that new list, so the list of a previously built message is never modified.
      /// </summary>
      private CCGetHamperResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCGetHamperResponse original = result;
          result = new CCGetHamperResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// If nothing has changed since construction or the last build, result is already frozen and
      /// is returned as is. Otherwise the list is frozen and the flag is set, so the next setter
      /// makes a copy first.
      /// </summary>
      public override CCGetHamperResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(CCGetHamperResponse other) {
        if (other == global::com.zenradex.proto.CCGetHamperResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          SetType(other.Type);
        }
        // Repeated items are appended, not replaced. Merging a message with 2 items into a builder
        // that holds 3 leaves 5.
        if (other.items_.Count != 0) {
          result.items_.Add(other.items_);
        }
        if (other.HasStep) {
          SetStep(other.Step);
        }
        if (other.HasOpenCost) {
          // If a cost is already set, it is combined with the incoming one field by field through
          // its own builder. If it is unset, it takes the incoming reference directly.
          SetOpenCost(result.hasOpenCost ? result.openCost_.ToBuilder().MergeFrom(other.OpenCost).BuildPartial() : other.OpenCost);
        }
        if (other.HasRefreshCost) {
          SetRefreshCost(result.hasRefreshCost ? result.refreshCost_.ToBuilder().MergeFrom(other.RefreshCost).BuildPartial() : other.RefreshCost);
        }
        if (other.HasHamperCoin) {
          SetHamperCoin(other.HamperCoin);
        }
        if (other.HasHamperBoxCost) {
          SetHamperBoxCost(result.hasHamperBoxCost ? result.hamperBoxCost_.ToBuilder().MergeFrom(other.HamperBoxCost).BuildPartial() : other.HamperBoxCost);
        }
        if (other.HasActivityId) {
          SetActivityId(other.ActivityId);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // Tags 18, 34, 42 and 58 are length-delimited (wire type 2) for fields 2, 4, 5 and 7. Tags
        // 8, 24, 48 and 64 are varints for fields 1, 3, 6 and 8.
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
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 18: {
              // Each occurrence of tag 18 appends another item. CCHamperItem.DefaultInstance tells
              // the reader which message type to build for each element.
              input.ReadMessageArray(tag, field_name, result.items_, global::com.zenradex.proto.CCHamperItem.DefaultInstance, extensionRegistry);
              break;
            }
            case 24: {
              result.hasStep = input.ReadInt32(ref result.step_);
              break;
            }
            case 34: {
              // Seeding the sub-builder with the current cost means a second field 4 in the same
              // stream merges into the first instead of replacing it.
              global::com.zenradex.proto.CCItem.Builder subBuilder = global::com.zenradex.proto.CCItem.CreateBuilder();
              if (result.hasOpenCost) {
                subBuilder.MergeFrom(result.OpenCost);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SetOpenCost(subBuilder.BuildPartial());
              break;
            }
            case 42: {
              global::com.zenradex.proto.CCItem.Builder subBuilder = global::com.zenradex.proto.CCItem.CreateBuilder();
              if (result.hasRefreshCost) {
                subBuilder.MergeFrom(result.RefreshCost);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SetRefreshCost(subBuilder.BuildPartial());
              break;
            }
            case 48: {
              result.hasHamperCoin = input.ReadInt32(ref result.hamperCoin_);
              break;
            }
            case 58: {
              global::com.zenradex.proto.CCItem.Builder subBuilder = global::com.zenradex.proto.CCItem.CreateBuilder();
              if (result.hasHamperBoxCost) {
                subBuilder.MergeFrom(result.HamperBoxCost);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SetHamperBoxCost(subBuilder.BuildPartial());
              break;
            }
            case 64: {
              result.hasActivityId = input.ReadInt32(ref result.activityId_);
              break;
            }
          }
        }
        return this;
      }
      
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      
      /// <summary>
      /// The null check runs before PrepareBuilder, so a rejected argument leaves the builder's
      /// instance and its read-only flag as they were.
      /// </summary>
      public Builder AddItems(global::com.zenradex.proto.CCHamperItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_.Add(value);
        return this;
      }
      
      public Builder SetStep(int value) {
        PrepareBuilder();
        result.hasStep = true;
        result.step_ = value;
        return this;
      }
      
      public Builder SetOpenCost(global::com.zenradex.proto.CCItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOpenCost = true;
        result.openCost_ = value;
        return this;
      }
      
      public Builder SetRefreshCost(global::com.zenradex.proto.CCItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRefreshCost = true;
        result.refreshCost_ = value;
        return this;
      }
      
      public Builder SetHamperCoin(int value) {
        PrepareBuilder();
        result.hasHamperCoin = true;
        result.hamperCoin_ = value;
        return this;
      }
      
      public Builder SetHamperBoxCost(global::com.zenradex.proto.CCItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasHamperBoxCost = true;
        result.hamperBoxCost_ = value;
        return this;
      }
      
      public Builder SetActivityId(int value) {
        PrepareBuilder();
        result.hasActivityId = true;
        result.activityId_ = value;
        return this;
      }
    }
  }
}
