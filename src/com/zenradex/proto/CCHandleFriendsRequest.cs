/*
 * Holds an optional int32 type and a repeated list of string user ids, and converts them to and
 * from protobuf bytes. The nested Builder fills a private copy of the message. It copies from the
 * read-only default or a built message on its first change. BuildPartial freezes the id list with
 * MakeReadOnly before returning the message. Stream parsing and message merging both append ids in
 * order after any ids already present.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  public sealed class CCHandleFriendsRequest : pb::GeneratedMessageLite<CCHandleFriendsRequest, CCHandleFriendsRequest.Builder> {
    private CCHandleFriendsRequest() { }
    private static readonly CCHandleFriendsRequest defaultInstance = new CCHandleFriendsRequest().MakeReadOnly();
    public static CCHandleFriendsRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    /// <summary>
    /// Reads 0 when unset; check HasType to tell an unset type from an explicit 0.
    /// </summary>
    public int Type {
      get { return type_; }
    }
    
    private pbc::PopsicleList<string> userIds_ = new pbc::PopsicleList<string>();
    public scg::IList<string> UserIdsList {
      get { return userIds_; }
    }
    public int UserIdsCount {
      get { return userIds_.Count; }
    }
    public string GetUserIds(int index) {
      return userIds_[index];
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasType) {
        output.WriteInt32(1, "type", Type);
      }
      // Each id is written as its own field 2 record, and an empty list writes nothing.
      if (userIds_.Count > 0) {
        output.WriteStringArray(2, "user_ids", userIds_);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        // -1 means not yet computed; otherwise the cached total is reused, which holds only while
        // the instance is unchanged.
        if (size != -1) return size;
        
        size = 0;
        if (hasType) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
        }
        foreach (string element in UserIdsList) {
          // Tag, length prefix and UTF-8 bytes: the id abc adds 1 + 1 + 3 = 5.
          size += pb::CodedOutputStream.ComputeStringSize(2, element);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static CCHandleFriendsRequest ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    private CCHandleFriendsRequest MakeReadOnly() {
      userIds_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCHandleFriendsRequest, Builder> {
      private bool resultIsReadOnly;
      private CCHandleFriendsRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      private CCHandleFriendsRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCHandleFriendsRequest original = result;
          result = new CCHandleFriendsRequest();
          resultIsReadOnly = false;
          // The flag is already false here, so the PrepareBuilder call inside MergeFrom does not
          // copy again.
          MergeFrom(original);
        }
        return result;
      }
      
      public override CCHandleFriendsRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        // Freezing the list fixes the returned message; a later AddUserIds copies into a new
        // instance first.
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(CCHandleFriendsRequest other) {
        if (other == global::com.zenradex.proto.CCHandleFriendsRequest.DefaultInstance) return this;
        PrepareBuilder();
        // A set type in other overwrites this builder's type, including an explicit 0.
        if (other.HasType) {
          SetType(other.Type);
        }
        if (other.userIds_.Count != 0) {
          // Ids are appended rather than replaced, and duplicates are kept: merging [a] into [a,
          // b] gives [a, b, a].
          result.userIds_.Add(other.userIds_);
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
              // Tag 8 is field 1 as a varint; the return value of ReadInt32 becomes the presence
              // flag.
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 18: {
              // Tag 18 is field 2, length-delimited; each string read is appended to the list.
              input.ReadStringArray(tag, field_name, result.userIds_);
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
      
      public Builder AddUserIds(string value) {
        // Null ids are rejected before PrepareBuilder, so a failed call neither copies nor changes
        // anything.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.userIds_.Add(value);
        return this;
      }
    }
  }
}
