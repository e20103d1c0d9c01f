/*
 * Holds an immutable protocol-buffer message with an int in field 1, one nested CCHamperItem in
 * field 2, a repeated CCHamperItem list in field 3 and an int in field 4, plus a Builder that
 * creates and fills it. A Builder starts by pointing at the shared empty DefaultInstance and
 * copies it into a fresh instance on its first change. Setters, MergeFrom of another message and
 * MergeFrom of an input stream all write into that instance. BuildPartial marks the item list
 * read-only and hands the instance out, after which the next change copies it again. WriteTo and
 * SerializedSize walk the same present fields in field-number order.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  public sealed class CCHandleHamperResponse : pb::GeneratedMessageLite<CCHandleHamperResponse, CCHandleHamperResponse.Builder> {
    private CCHandleHamperResponse() { }
    /// <summary>
    /// The shared empty message; its item list is marked read-only because this one instance is
    /// handed to every new Builder.
    /// </summary>
    private static readonly CCHandleHamperResponse defaultInstance = new CCHandleHamperResponse().MakeReadOnly();
    public static CCHandleHamperResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// Presence flags like this one record whether a field was set or parsed. WriteTo and
    /// SerializedSize skip a field whose flag is false, so a field set to 0 is still written while
    /// an unset one is not.
    /// </summary>
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    private bool hasItem;
    private global::com.zenradex.proto.CCHamperItem item_;
    public bool HasItem {
      get { return hasItem; }
    }
    public global::com.zenradex.proto.CCHamperItem Item {
      // When no item is set this returns CCHamperItem's shared default instead of null, so callers
      // must check HasItem to tell an unset item from an empty one.
      get { return item_ ?? global::com.zenradex.proto.CCHamperItem.DefaultInstance; }
    }
    
    /// <summary>
    /// Repeated field 3 has no presence flag; an empty list means nothing is written for it.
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
    
    private bool hasActivityId;
    private int activityId_;
    public bool HasActivityId {
      get { return hasActivityId; }
    }
    public int ActivityId {
      get { return activityId_; }
    }
    
    /// <summary>
    /// Writes each present field with its number and name in field-number order; the list is
    /// written as one field-3 entry per element.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasType) {
        output.WriteInt32(1, "type", Type);
      }
      if (hasItem) {
        output.WriteMessage(2, "item", Item);
      }
      if (items_.Count > 0) {
        output.WriteMessageArray(3, "items", items_);
      }
      if (hasActivityId) {
        output.WriteInt32(4, "activity_id", ActivityId);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed. The cached value is never reset, so it matches the
    /// message only while its fields stay unchanged after the first read.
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
        if (hasItem) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, Item);
        }
        // Each element adds its own tag and length prefix, e.g. two items of 3 bytes each add 2 ×
        // (1 tag + 1 length + 3) = 10 bytes.
        foreach (global::com.zenradex.proto.CCHamperItem element in ItemsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(3, element);
        }
        if (hasActivityId) {
          size += pb::CodedOutputStream.ComputeInt32Size(4, ActivityId);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Parses a complete encoded message by merging the bytes into a fresh Builder and building the
    /// result.
    /// </summary>
    public static CCHandleHamperResponse ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    /// <summary>
    /// Called only on an instance that is about to be shared, either the default or a built result;
    /// it returns the same instance for chaining.
    /// </summary>
    private CCHandleHamperResponse MakeReadOnly() {
      items_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCHandleHamperResponse, Builder> {
      /// <summary>
      /// True while result is shared, either the default or an instance already returned by
      /// BuildPartial; any change must first go through PrepareBuilder to get a private copy.
      /// </summary>
      private bool resultIsReadOnly;
      private CCHandleHamperResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom(original) because that MergeFrom
      /// calls PrepareBuilder again, which would otherwise recurse without end. The merge copies
      /// only flagged fields and appends the original items to the new, empty list.
      /// </summary>
      private CCHandleHamperResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCHandleHamperResponse original = result;
          result = new CCHandleHamperResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// When nothing changed since the last build, this returns the already frozen instance.
      /// Otherwise it freezes the item list and marks result shared, so a later setter works on a
      /// new copy and the returned message keeps its contents.
      /// </summary>
      public override CCHandleHamperResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(CCHandleHamperResponse other) {
        // Merging the shared empty message adds nothing, so it is skipped by reference comparison
        // before any copy is made.
        if (other == global::com.zenradex.proto.CCHandleHamperResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          SetType(other.Type);
        }
        if (other.HasItem) {
          // An item that is already present is merged field by field with the incoming one through
          // a builder seeded from the existing item; otherwise the incoming item is stored as is.
          SetItem(result.hasItem ? result.item_.ToBuilder().MergeFrom(other.Item).BuildPartial() : other.Item);
        }
        // Items are appended, not replaced: merging a message with 2 items into a builder holding
        // 1 leaves 3.
        if (other.items_.Count != 0) {
          result.items_.Add(other.items_);
        }
        if (other.HasActivityId) {
          SetActivityId(other.ActivityId);
        }
        return this;
      }
      
      /// <summary>
      /// Reads tag/value pairs until ReadTag reports the end of input. A tag is the field number
      /// times 8 plus the wire type, so 8 is field 1 as a varint, 18 and 26 are fields 2 and 3 as
      /// length-delimited values, and 32 is field 4 as a varint.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          switch (tag) {
            // Tag 0 would mean field number 0, which the wire format does not allow, so parsing
            // stops with an error.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read inside an enclosing group;
              // other unrecognised tags go to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 writes straight into the field through ref, and its return value becomes
              // the presence flag; a field seen twice keeps the last value.
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 18: {
              // A second occurrence of field 2 merges into the item read earlier instead of
              // replacing it.
              global::com.zenradex.proto.CCHamperItem.Builder subBuilder = global::com.zenradex.proto.CCHamperItem.CreateBuilder();
              if (result.hasItem) {
                subBuilder.MergeFrom(result.Item);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SetItem(subBuilder.BuildPartial());
              break;
            }
            case 26: {
              // Each occurrence of tag 26 appends to result.items_, so items spread across the
              // input accumulate in order.
              input.ReadMessageArray(tag, field_name, result.items_, global::com.zenradex.proto.CCHamperItem.DefaultInstance, extensionRegistry);
              break;
            }
            case 32: {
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
      
      public Builder SetItem(global::com.zenradex.proto.CCHamperItem value) {
        // Null is rejected before PrepareBuilder, so a failed call leaves the builder unchanged;
        // an unset item is represented by hasItem being false.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = value;
        return this;
      }
      
      public Builder AddItems(global::com.zenradex.proto.CCHamperItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_.Add(value);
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
