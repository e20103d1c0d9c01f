/*
 * Carries two optional strings, FacebookId (field 1) and FacebookToken (field 2), as a protocol
 * buffers message and converts them to and from the wire format. The nested Builder refuses null
 * strings, copies its result before the first write whenever that result is shared, and marks it
 * read-only when BuildPartial hands it out. ParseFrom decodes bytes through the builder's stream
 * MergeFrom. WriteTo and SerializedSize use the same Has checks, and the size is cached after the
 * first computation.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCFacebookLinkRequest : pb::GeneratedMessageLite<CCFacebookLinkRequest, CCFacebookLinkRequest.Builder> {
    private CCFacebookLinkRequest() { }
    /// <summary>
    /// Shared empty instance and the starting result of every new builder. Merging it is a no-op,
    /// detected by reference comparison.
    /// </summary>
    private static readonly CCFacebookLinkRequest defaultInstance = new CCFacebookLinkRequest();
    public static CCFacebookLinkRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    private bool hasFacebookId;
    /// <summary>
    /// Empty-string default, so FacebookId reads as "" rather than null when it was never set.
    /// </summary>
    private string facebookId_ = "";
    public bool HasFacebookId {
      get { return hasFacebookId; }
    }
    public string FacebookId {
      get { return facebookId_; }
    }
    
    private bool hasFacebookToken;
    private string facebookToken_ = "";
    public bool HasFacebookToken {
      get { return hasFacebookToken; }
    }
    public string FacebookToken {
      get { return facebookToken_; }
    }
    
    /// <summary>
    /// Each string is written as tag, length and UTF-8 bytes, and only when its Has flag is set. An
    /// empty string that was set explicitly is still written, with length 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasFacebookId) {
        output.WriteString(1, "facebook_id", FacebookId);
      }
      if (hasFacebookToken) {
        output.WriteString(2, "facebook_token", FacebookToken);
      }
    }
    
    /// <summary>
    /// -1 means not computed yet. 0 is the real size when neither string is set.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasFacebookId) {
          // Example: a 15-character ASCII FacebookId takes 1 tag byte, 1 length byte and 15 bytes,
          // 17 in all. Strings of 128 UTF-8 bytes or more need a second length byte.
          size += pb::CodedOutputStream.ComputeStringSize(1, FacebookId);
        }
        if (hasFacebookToken) {
          size += pb::CodedOutputStream.ComputeStringSize(2, FacebookToken);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static CCFacebookLinkRequest ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCFacebookLinkRequest, Builder> {
      private bool resultIsReadOnly;
      private CCFacebookLinkRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write guard run before every change. The read-only flag is cleared before
      /// MergeFrom(original), because MergeFrom re-enters this method, which would otherwise copy
      /// again without end.
      /// </summary>
      private CCFacebookLinkRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCFacebookLinkRequest original = result;
          result = new CCFacebookLinkRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override CCFacebookLinkRequest BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      /// <summary>
      /// Copies each string that other has set. Those overwrite this builder's values, and unset
      /// fields in other leave existing values alone.
      /// </summary>
      public override Builder MergeFrom(CCFacebookLinkRequest other) {
        if (other == global::com.zenradex.proto.CCFacebookLinkRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasFacebookId) {
          SetFacebookId(other.FacebookId);
        }
        if (other.HasFacebookToken) {
          SetFacebookToken(other.FacebookToken);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tags 10 and 18 are fields 1 and 2 with wire type 2 (length-delimited): (n << 3) | 2.
          // Tag 0 throws, an end-group tag returns, and unknown tags go to ParseUnknownField.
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
            case 10: {
              // ReadString fills the field by reference and returns whether it read a value, which
              // becomes the Has flag. A repeated field overwrites the earlier value.
              result.hasFacebookId = input.ReadString(ref result.facebookId_);
              break;
            }
            case 18: {
              result.hasFacebookToken = input.ReadString(ref result.facebookToken_);
              break;
            }
          }
        }
        return this;
      }
      
      public Builder SetFacebookId(string value) {
        // Null is rejected before PrepareBuilder runs, so a failed call leaves the builder's
        // current result untouched.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFacebookId = true;
        result.facebookId_ = value;
        return this;
      }
      
      public Builder SetFacebookToken(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFacebookToken = true;
        result.facebookToken_ = value;
        return this;
      }
    }
  }
}
