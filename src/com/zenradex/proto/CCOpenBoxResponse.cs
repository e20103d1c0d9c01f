/*
 * Holds two optional 32-bit integers (Result and BoxId), one optional nested CCItem and a repeated
 * list of CCItem as a protocol buffer message. MakeReadOnly freezes items_ on the default instance
 * and again in BuildPartial. PrepareBuilder gives the builder a fresh message with its own list
 * before any write, so a built message's list does not change. Parsing and object merging append
 * list entries and merge the single item field by field.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  public sealed class CCOpenBoxResponse : pb::GeneratedMessageLite<CCOpenBoxResponse, CCOpenBoxResponse.Builder> {
    private CCOpenBoxResponse() { }
    /// <summary>
    /// Frozen at creation, so the shared empty list of the default instance cannot gain entries.
    /// </summary>
    private static readonly CCOpenBoxResponse defaultInstance = new CCOpenBoxResponse().MakeReadOnly();
    public static CCOpenBoxResponse DefaultInstance {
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
    
    private bool hasBoxId;
    private int boxId_;
    public bool HasBoxId {
      get { return hasBoxId; }
    }
    public int BoxId {
      get { return boxId_; }
    }
    
    private bool hasItem;
    private global::com.zenradex.proto.CCItem item_;
    public bool HasItem {
      get { return hasItem; }
    }
    public global::com.zenradex.proto.CCItem Item {
      get { return item_ ?? global::com.zenradex.proto.CCItem.DefaultInstance; }
    }
    
    /// <summary>
    /// Repeated field 4, starting empty on each instance. An empty list writes nothing and adds
    /// nothing to the size.
    /// </summary>
    private pbc::PopsicleList<global::com.zenradex.proto.CCItem> items_ = new pbc::PopsicleList<global::com.zenradex.proto.CCItem>();
    /// <summary>
    /// Returns the list itself rather than a copy; once MakeReadOnly has run on the message, that
    /// list is frozen.
    /// </summary>
    public scg::IList<global::com.zenradex.proto.CCItem> ItemsList {
      get { return items_; }
    }
    public int ItemsCount {
      get { return items_.Count; }
    }
    public global::com.zenradex.proto.CCItem GetItems(int index) {
      return items_[index];
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasResult) {
        output.WriteInt32(1, "result", Result);
      }
      if (hasBoxId) {
        output.WriteInt32(2, "box_id", BoxId);
      }
      if (hasItem) {
        output.WriteMessage(3, "item", Item);
      }
      // WriteMessageArray writes each entry as its own length-prefixed message under field 4,
      // keeping list order.
      if (items_.Count > 0) {
        output.WriteMessageArray(4, "items", items_);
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
        if (hasBoxId) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, BoxId);
        }
        if (hasItem) {
          size += pb::CodedOutputStream.ComputeMessageSize(3, Item);
        }
        // Each element pays its own tag and length prefix: two items of 4 and 6 bytes add (1 + 1 +
        // 4) + (1 + 1 + 6) = 14.
        foreach (global::com.zenradex.proto.CCItem element in ItemsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(4, element);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static CCOpenBoxResponse ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    /// <summary>
    /// Freezes only the list. The scalar and item fields are written only by the builder, and the
    /// builder copies before writing.
    /// </summary>
    private CCOpenBoxResponse MakeReadOnly() {
      items_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCOpenBoxResponse, Builder> {
      private bool resultIsReadOnly;
      private CCOpenBoxResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      private CCOpenBoxResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCOpenBoxResponse original = result;
          result = new CCOpenBoxResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// The guard stops a second call from freezing again. On the first call after writes, it
      /// freezes the list and returns the same message, so a later AddItems on this builder copies
      /// into a new list first.
      /// </summary>
      public override CCOpenBoxResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(CCOpenBoxResponse other) {
        if (other == global::com.zenradex.proto.CCOpenBoxResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          SetResult(other.Result);
        }
        if (other.HasBoxId) {
          SetBoxId(other.BoxId);
        }
        if (other.HasItem) {
          SetItem(result.hasItem ? result.item_.ToBuilder().MergeFrom(other.Item).BuildPartial() : other.Item);
        }
        // Appends, never replaces: merging a message with 2 items into a builder holding 3 leaves
        // 5, with the builder's entries first and then other's.
        if (other.items_.Count != 0) {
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
            case 8: {
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
            case 16: {
              result.hasBoxId = input.ReadInt32(ref result.boxId_);
              break;
            }
            case 26: {
              // Same merge rule as for a nested message elsewhere: an item already present seeds
              // the sub-builder, and the new bytes overwrite only the fields they carry.
              global::com.zenradex.proto.CCItem.Builder subBuilder = global::com.zenradex.proto.CCItem.CreateBuilder();
              if (result.hasItem) {
                subBuilder.MergeFrom(result.Item);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SetItem(subBuilder.BuildPartial());
              break;
            }
            case 34: {
              // Tag 34 is field 4, length-delimited. Each such record is parsed as one CCItem,
              // starting from CCItem's default instance, and appended to result.items_. Records
              // spread through the stream are all kept, in order.
              input.ReadMessageArray(tag, field_name, result.items_, global::com.zenradex.proto.CCItem.DefaultInstance, extensionRegistry);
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
      
      public Builder SetBoxId(int value) {
        PrepareBuilder();
        result.hasBoxId = true;
        result.boxId_ = value;
        return this;
      }
      
      public Builder SetItem(global::com.zenradex.proto.CCItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = value;
        return this;
      }
      
      /// <summary>
      /// Null is rejected before the copy step, and each call appends one entry at the end of the
      /// list.
      /// </summary>
      public Builder AddItems(global::com.zenradex.proto.CCItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_.Add(value);
        return this;
      }
    }
  }
}
