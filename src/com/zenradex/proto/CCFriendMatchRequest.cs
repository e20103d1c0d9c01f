/*
 * Holds a protocol buffer message with an optional string UserId under field 1 and an optional
 * int32 ModeId under field 2, and converts it between object and wire bytes. ParseFrom sends the
 * bytes through a new Builder and returns what BuildParsed yields. WriteTo and SerializedSize
 * include a field only when its presence flag is set, and the size is cached after the first call.
 * The Builder shares DefaultInstance until its first change and copies it then, and SetUserId
 * refuses null.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCFriendMatchRequest : pb::GeneratedMessageLite<CCFriendMatchRequest, CCFriendMatchRequest.Builder> {
    private CCFriendMatchRequest() { }
    private static readonly CCFriendMatchRequest defaultInstance = new CCFriendMatchRequest();
    public static CCFriendMatchRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    private bool hasUserId;
    /// <summary>
    /// Starts non-null, and SetUserId rejects null, so UserId never returns null.
    /// </summary>
    private string userId_ = "";
    public bool HasUserId {
      get { return hasUserId; }
    }
    public string UserId {
      get { return userId_; }
    }
    
    private bool hasModeId;
    private int modeId_;
    public bool HasModeId {
      get { return hasModeId; }
    }
    public int ModeId {
      get { return modeId_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasUserId) {
        output.WriteString(1, "user_id", UserId);
      }
      if (hasModeId) {
        output.WriteInt32(2, "mode_id", ModeId);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; a message with neither field set caches 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasUserId) {
          // String size is one tag byte plus a length varint plus the UTF-8 byte count, so a
          // ten-character ASCII UserId costs 12 bytes.
          size += pb::CodedOutputStream.ComputeStringSize(1, UserId);
        }
        if (hasModeId) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, ModeId);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static CCFriendMatchRequest ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCFriendMatchRequest, Builder> {
      private bool resultIsReadOnly;
      private CCFriendMatchRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The first change copies the shared or already-built instance into a new one.
      /// resultIsReadOnly is cleared first so the nested MergeFrom does not recurse.
      /// </summary>
      private CCFriendMatchRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCFriendMatchRequest original = result;
          result = new CCFriendMatchRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override CCFriendMatchRequest BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      /// <summary>
      /// Set fields in other overwrite this builder's values and unset ones are kept. For example,
      /// a builder with ModeId 2 merged with a message holding only UserId keeps ModeId 2.
      /// </summary>
      public override Builder MergeFrom(CCFriendMatchRequest other) {
        if (other == global::com.zenradex.proto.CCFriendMatchRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUserId) {
          SetUserId(other.UserId);
        }
        if (other.HasModeId) {
          SetModeId(other.ModeId);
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
            // Tag 10 is field 1 with length-delimited wire type, the string, and tag 16 is field 2
            // as a varint. A repeated field keeps its last value.
            case 10: {
              result.hasUserId = input.ReadString(ref result.userId_);
              break;
            }
            case 16: {
              result.hasModeId = input.ReadInt32(ref result.modeId_);
              break;
            }
          }
        }
        return this;
      }
      
      public Builder SetUserId(string value) {
        // The null check runs before PrepareBuilder, so a rejected value leaves the builder
        // untouched.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      
      public Builder SetModeId(int value) {
        PrepareBuilder();
        result.hasModeId = true;
        result.modeId_ = value;
        return this;
      }
    }
  }
}
