/*
 * Holds a request with one optional int field, reward type (field 1), and converts it to and from
 * the protobuf wire format. The nested Builder fills a private instance and returns it from
 * BuildPartial, copying it first if a setter is called afterward. The nested Type class only names
 * int values.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCGetRewardRequest : pb::GeneratedMessageLite<CCGetRewardRequest, CCGetRewardRequest.Builder> {
    private CCGetRewardRequest() { }
    private static readonly CCGetRewardRequest defaultInstance = new CCGetRewardRequest();
    public static CCGetRewardRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// These are only named int values. Nothing in this class checks RewardType against them, so
    /// any int is stored and sent unchanged.
    /// </summary>
    public static class Type {
      public const int HOURLY = 1;
      public const int VIDEO = 2;
    }
    
    private bool hasRewardType;
    private int rewardType_;
    public bool HasRewardType {
      get { return hasRewardType; }
    }
    public int RewardType {
      get { return rewardType_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasRewardType) {
        output.WriteInt32(1, "reward_type", RewardType);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. Example: RewardType 2 (VIDEO) is written as tag byte 8 followed
    /// by value byte 2, so the size is 2.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasRewardType) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, RewardType);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static CCGetRewardRequest ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCGetRewardRequest, Builder> {
      private bool resultIsReadOnly;
      private CCGetRewardRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Before a setter changes anything, a possibly shared result is swapped for a fresh copy.
      /// The flag is cleared first, so the nested MergeFrom does not call back into this copy.
      /// </summary>
      private CCGetRewardRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCGetRewardRequest original = result;
          result = new CCGetRewardRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override CCGetRewardRequest BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      public override Builder MergeFrom(CCGetRewardRequest other) {
        if (other == global::com.zenradex.proto.CCGetRewardRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRewardType) {
          SetRewardType(other.RewardType);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // Only tag 8 (field 1, varint) fills RewardType. An end-group tag stops parsing, and any
        // other non-zero tag goes to ParseUnknownField.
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
              result.hasRewardType = input.ReadInt32(ref result.rewardType_);
              break;
            }
          }
        }
        return this;
      }
      
      public Builder SetRewardType(int value) {
        PrepareBuilder();
        result.hasRewardType = true;
        result.rewardType_ = value;
        return this;
      }
    }
  }
}
