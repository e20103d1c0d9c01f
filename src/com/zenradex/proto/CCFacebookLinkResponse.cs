/*
 * Holds a protocol buffer message with two optional fields, an int32 under field number 1 and a
 * bool under field number 2, each paired with a presence flag, and converts it to and from wire
 * bytes. ParseFrom sends the bytes through a new Builder and returns what BuildParsed yields.
 * WriteTo and SerializedSize handle a field only while its flag is set. The Builder shares
 * DefaultInstance until its first change, so every setter and merge calls PrepareBuilder before it
 * touches result.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCFacebookLinkResponse : pb::GeneratedMessageLite<CCFacebookLinkResponse, CCFacebookLinkResponse.Builder> {
    private CCFacebookLinkResponse() { }
    private static readonly CCFacebookLinkResponse defaultInstance = new CCFacebookLinkResponse();
    public static CCFacebookLinkResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// The flag, not the value, decides output: a Result of 0 with hasResult false is skipped,
    /// while 0 with hasResult true is written.
    /// </summary>
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    private bool hasIsReward;
    private bool isReward_;
    public bool HasIsReward {
      get { return hasIsReward; }
    }
    public bool IsReward {
      get { return isReward_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasResult) {
        output.WriteInt32(1, "result", Result);
      }
      if (hasIsReward) {
        output.WriteBool(2, "is_reward", IsReward);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet, since a real size is never negative. The cache
    /// stays valid because the builder copies a built message before any later edit.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasResult) {
          // Worked size: a Result of 1 costs one tag byte plus one varint byte, 2 in all, and a
          // set IsReward adds 2 more, giving 4. A negative Result takes ten varint bytes, so it
          // costs 11.
          size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
        }
        if (hasIsReward) {
          size += pb::CodedOutputStream.ComputeBoolSize(2, IsReward);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static CCFacebookLinkResponse ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCFacebookLinkResponse, Builder> {
      private bool resultIsReadOnly;
      private CCFacebookLinkResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. resultIsReadOnly is cleared before MergeFrom runs, so the
      /// PrepareBuilder call inside MergeFrom sees a writable result and does not recurse.
      /// </summary>
      private CCFacebookLinkResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCFacebookLinkResponse original = result;
          result = new CCFacebookLinkResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override CCFacebookLinkResponse BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      public override Builder MergeFrom(CCFacebookLinkResponse other) {
        // Merging the shared default adds nothing, so it returns at once, and the first
        // PrepareBuilder on a new builder copies no fields.
        if (other == global::com.zenradex.proto.CCFacebookLinkResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          SetResult(other.Result);
        }
        if (other.HasIsReward) {
          SetIsReward(other.IsReward);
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
            // Tag 8 is field 1 with varint wire type (1 shifted left 3, or 0), and tag 16 is field
            // 2. Values go straight into result, which PrepareBuilder made private. A field seen
            // twice keeps its last value.
            case 8: {
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
            case 16: {
              result.hasIsReward = input.ReadBool(ref result.isReward_);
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
      
      public Builder SetIsReward(bool value) {
        PrepareBuilder();
        result.hasIsReward = true;
        result.isReward_ = value;
        return this;
      }
    }
  }
}
