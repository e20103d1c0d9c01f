/*
 * Carries an optional int32 result and a repeated list of player info item messages, and converts
 * them to and from protobuf bytes. Readers use the plain getters, and values are written only
 * through the nested Builder. The builder keeps a private copy of the message and copies out of
 * the read-only default or a built instance before its first change. BuildPartial freezes the item
 * list so the returned message stays fixed, and any later change on the same builder starts from a
 * fresh copy. WriteTo and SerializedSize walk the same present fields in the same order, so the
 * cached size matches the written bytes.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  public sealed class CCHandleFriendsResponse : pb::GeneratedMessageLite<CCHandleFriendsResponse, CCHandleFriendsResponse.Builder> {
    private CCHandleFriendsResponse() { }
    private static readonly CCHandleFriendsResponse defaultInstance = new CCHandleFriendsResponse().MakeReadOnly();
    public static CCHandleFriendsResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      // Holds 0 when unset; HasResult tells an absent result from an explicit 0.
      get { return result_; }
    }
    
    private pbc::PopsicleList<global::com.zenradex.proto.CCPlayerSimpleInfoItem> items_ = new pbc::PopsicleList<global::com.zenradex.proto.CCPlayerSimpleInfoItem>();
    public scg::IList<global::com.zenradex.proto.CCPlayerSimpleInfoItem> ItemsList {
      get { return items_; }
    }
    public int ItemsCount {
      get { return items_.Count; }
    }
    public global::com.zenradex.proto.CCPlayerSimpleInfoItem GetItems(int index) {
      return items_[index];
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasResult) {
        output.WriteInt32(1, "result", Result);
      }
      // Items go out in list order, each as its own field 2 record; an empty list adds no bytes.
      if (items_.Count > 0) {
        output.WriteMessageArray(2, "items", items_);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasResult) {
          // A result of 1 costs 1 tag byte + 1 value byte = 2; a negative result costs 11 because
          // it is sign-extended to 10 varint bytes.
          size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
        }
        foreach (global::com.zenradex.proto.CCPlayerSimpleInfoItem element in ItemsList) {
          // Each item counts its tag, its length prefix and its own serialized size.
          size += pb::CodedOutputStream.ComputeMessageSize(2, element);
        }
        // Stored so repeat calls skip the walk over the list, which holds because a built instance
        // is copied before any change.
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static CCHandleFriendsResponse ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    private CCHandleFriendsResponse MakeReadOnly() {
      // Only the list needs freezing, since result_ and its flag are set only through the builder,
      // which copies first.
      items_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCHandleFriendsResponse, Builder> {
      private bool resultIsReadOnly;
      private CCHandleFriendsResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      private CCHandleFriendsResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCHandleFriendsResponse original = result;
          result = new CCHandleFriendsResponse();
          resultIsReadOnly = false;
          // When the original is the default instance, MergeFrom returns at once and the fresh
          // instance stays empty.
          MergeFrom(original);
        }
        return result;
      }
      
      public override CCHandleFriendsResponse BuildPartial() {
        // Already frozen and unchanged since the last build, so the same instance is returned
        // again.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(CCHandleFriendsResponse other) {
        if (other == global::com.zenradex.proto.CCHandleFriendsResponse.DefaultInstance) return this;
        PrepareBuilder();
        // A set result in other replaces the one here, and an unset one leaves it alone.
        if (other.HasResult) {
          SetResult(other.Result);
        }
        if (other.items_.Count != 0) {
          // Items are appended after the current ones, keeping both sides in their order.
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
              // Tag 8 = (1 << 3) | 0, a varint for field 1; a later occurrence overwrites an
              // earlier one.
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
            case 18: {
              // Tag 18 = (2 << 3) | 2; items are parsed with the default instance as a template
              // and appended.
              input.ReadMessageArray(tag, field_name, result.items_, global::com.zenradex.proto.CCPlayerSimpleInfoItem.DefaultInstance, extensionRegistry);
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
      
      public Builder AddItems(global::com.zenradex.proto.CCPlayerSimpleInfoItem value) {
        // Null is rejected before PrepareBuilder, so a failed call changes nothing.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_.Add(value);
        return this;
      }
    }
  }
}
