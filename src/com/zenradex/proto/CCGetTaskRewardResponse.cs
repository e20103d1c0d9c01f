/*
 * Represents a reply carrying three optional 32-bit integers and converts it to and from the
 * protocol buffer wire format through the Google.ProtocolBuffers lite runtime. A Builder collects
 * values from setter calls, from another message or from an input stream, and hands out the
 * message with BuildPartial. Writing and sizing go through the presence flags, so only fields that
 * were set are sent. The message has no setters of its own, so every change goes through a
 * Builder, which copies the shared result before its first write.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCGetTaskRewardResponse : pb::GeneratedMessageLite<CCGetTaskRewardResponse, CCGetTaskRewardResponse.Builder> {
    private CCGetTaskRewardResponse() { }
    /// <summary>
    /// Shared empty instance with every presence flag false; new builders start by pointing at it,
    /// and MergeFrom compares against it by reference to skip merging an empty message.
    /// </summary>
    private static readonly CCGetTaskRewardResponse defaultInstance = new CCGetTaskRewardResponse();
    public static CCGetTaskRewardResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// The presence flag is set together with the value, so a field explicitly set to 0 still
    /// reaches the wire, while an unset one is skipped by WriteTo and SerializedSize.
    /// </summary>
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    private bool hasRewardType;
    private int rewardType_;
    public bool HasRewardType {
      get { return hasRewardType; }
    }
    public int RewardType {
      get { return rewardType_; }
    }
    
    private bool hasRewardNum;
    private int rewardNum_;
    public bool HasRewardNum {
      get { return hasRewardNum; }
    }
    public int RewardNum {
      get { return rewardNum_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasResult) {
        output.WriteInt32(1, "result", Result);
      }
      if (hasRewardType) {
        output.WriteInt32(2, "reward_type", RewardType);
      }
      if (hasRewardNum) {
        output.WriteInt32(3, "reward_num", RewardNum);
      }
    }
    
    /// <summary>
    /// Caches the encoded size, with -1 meaning not yet computed. Each set field costs a one-byte
    /// tag plus its varint: Result 150 gives 1 + 2 = 3 bytes, while a negative value such as -1 is
    /// sign-extended to 10 bytes, giving 11.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasResult) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
        }
        if (hasRewardType) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, RewardType);
        }
        if (hasRewardNum) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, RewardNum);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static CCGetTaskRewardResponse ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCGetTaskRewardResponse, Builder> {
      private bool resultIsReadOnly;
      private CCGetTaskRewardResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step run before every change. While the result is shared (the default
      /// instance, or one already handed out by BuildPartial), it is replaced with a fresh instance
      /// and the old values are merged in. Clearing the flag before MergeFrom keeps that nested
      /// call from copying again.
      /// </summary>
      private CCGetTaskRewardResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCGetTaskRewardResponse original = result;
          result = new CCGetTaskRewardResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Marks the result as shared, so a later setter copies it instead of changing the message
      /// just returned.
      /// </summary>
      public override CCGetTaskRewardResponse BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      public override Builder MergeFrom(CCGetTaskRewardResponse other) {
        if (other == global::com.zenradex.proto.CCGetTaskRewardResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          SetResult(other.Result);
        }
        if (other.HasRewardType) {
          SetRewardType(other.RewardType);
        }
        if (other.HasRewardNum) {
          SetRewardNum(other.RewardNum);
        }
        return this;
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag closes an enclosing group. Each tag
      /// is the field number shifted left three bits plus the wire type, so 8, 16 and 24 are fields
      /// 1, 2 and 3 as varints. Other tags go to ParseUnknownField, and tag 0 is rejected.
      /// </summary>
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
              result.hasRewardType = input.ReadInt32(ref result.rewardType_);
              break;
            }
            case 24: {
              result.hasRewardNum = input.ReadInt32(ref result.rewardNum_);
              break;
            }
          }
        }
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder first, so setting a value after BuildPartial changes a fresh copy,
      /// not the message already returned.
      /// </summary>
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      
      public Builder SetRewardType(int value) {
        PrepareBuilder();
        result.hasRewardType = true;
        result.rewardType_ = value;
        return this;
      }
      
      public Builder SetRewardNum(int value) {
        PrepareBuilder();
        result.hasRewardNum = true;
        result.rewardNum_ = value;
        return this;
      }
    }
  }
}
