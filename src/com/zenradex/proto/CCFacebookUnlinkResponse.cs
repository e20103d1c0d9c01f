/*
 * Holds a protocol buffer message with one optional int32 under field number 1 and converts it
 * between object and wire bytes. ParseFrom runs the bytes through a new Builder and returns what
 * BuildParsed yields. WriteTo and SerializedSize emit or count the field only while its presence
 * flag is set. The Builder shares DefaultInstance until its first change and copies it then.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCFacebookUnlinkResponse : pb::GeneratedMessageLite<CCFacebookUnlinkResponse, CCFacebookUnlinkResponse.Builder> {
    private CCFacebookUnlinkResponse() { }
    private static readonly CCFacebookUnlinkResponse defaultInstance = new CCFacebookUnlinkResponse();
    public static CCFacebookUnlinkResponse DefaultInstance {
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
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasResult) {
        output.WriteInt32(1, "result", Result);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        // A message with no Result serializes to zero bytes, and that 0 is cached like any other
        // size; only -1 means not computed.
        if (size != -1) return size;
        
        size = 0;
        if (hasResult) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static CCFacebookUnlinkResponse ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCFacebookUnlinkResponse, Builder> {
      private bool resultIsReadOnly;
      private CCFacebookUnlinkResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Only the first change after construction or after BuildPartial pays for a copy. Later
      /// setters write in place until BuildPartial locks result again.
      /// </summary>
      private CCFacebookUnlinkResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCFacebookUnlinkResponse original = result;
          result = new CCFacebookUnlinkResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override CCFacebookUnlinkResponse BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      public override Builder MergeFrom(CCFacebookUnlinkResponse other) {
        // A set field in other overwrites this builder's value, and an unset one leaves it alone.
        // For example, a builder holding Result 5 merged with a message that has no Result keeps
        // 5.
        if (other == global::com.zenradex.proto.CCFacebookUnlinkResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          SetResult(other.Result);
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
            // Tag 0 is never valid on the wire. An end-group tag ends this message when it is read
            // as a group, and any other unrecognised tag goes to ParseUnknownField instead of
            // failing the read.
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
    }
  }
}
