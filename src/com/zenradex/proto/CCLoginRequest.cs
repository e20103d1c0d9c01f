/*
 * Defines an immutable message of four string fields numbered 1 to 4, each with a presence flag,
 * together with a Builder and ParseFrom for decoding bytes. The Builder points at the shared
 * DefaultInstance until its first change, when PrepareBuilder copies the flagged strings into a
 * new instance. Setters and both MergeFrom overloads write into that instance. BuildPartial
 * returns it and marks it shared, so a later change copies it again. WriteTo and SerializedSize go
 * through the flagged fields in field order.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCLoginRequest : pb::GeneratedMessageLite<CCLoginRequest, CCLoginRequest.Builder> {
    private CCLoginRequest() { }
    private static readonly CCLoginRequest defaultInstance = new CCLoginRequest();
    public static CCLoginRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    private bool hasId;
    /// <summary>
    /// String fields start empty, so an unset field reads as an empty string and never as null;
    /// HasId separates unset from set-but-empty.
    /// </summary>
    private string id_ = "";
    public bool HasId {
      get { return hasId; }
    }
    public string Id {
      get { return id_; }
    }
    
    private bool hasToken;
    private string token_ = "";
    public bool HasToken {
      get { return hasToken; }
    }
    public string Token {
      get { return token_; }
    }
    
    private bool hasFacebookId;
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
    /// Each set string is written as a length-delimited field, even when it is empty.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasId) {
        output.WriteString(1, "id", Id);
      }
      if (hasToken) {
        output.WriteString(2, "token", Token);
      }
      if (hasFacebookId) {
        output.WriteString(3, "facebook_id", FacebookId);
      }
      if (hasFacebookToken) {
        output.WriteString(4, "facebook_token", FacebookToken);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not computed. The cached total is never reset, so it is correct only
    /// while the fields stay as they were at the first read.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasId) {
          // A string adds 1 tag byte, a varint length and its UTF-8 bytes. For example, "abc"
          // costs 1 + 1 + 3 = 5 bytes, and a 200-byte string costs 1 + 2 + 200 = 203.
          size += pb::CodedOutputStream.ComputeStringSize(1, Id);
        }
        if (hasToken) {
          size += pb::CodedOutputStream.ComputeStringSize(2, Token);
        }
        if (hasFacebookId) {
          size += pb::CodedOutputStream.ComputeStringSize(3, FacebookId);
        }
        if (hasFacebookToken) {
          size += pb::CodedOutputStream.ComputeStringSize(4, FacebookToken);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Decodes a complete byte array by merging it into a new Builder and building the result.
    /// </summary>
    public static CCLoginRequest ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCLoginRequest, Builder> {
      private bool resultIsReadOnly;
      private CCLoginRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom(original) because that MergeFrom calls PrepareBuilder
      /// again and would otherwise copy without end.
      /// </summary>
      private CCLoginRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCLoginRequest original = result;
          result = new CCLoginRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Marks result shared without copying. The next change on this builder goes to a fresh copy
      /// and leaves the returned message as it is.
      /// </summary>
      public override CCLoginRequest BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      public override Builder MergeFrom(CCLoginRequest other) {
        // The shared empty message has no fields to copy, so merging it returns before
        // PrepareBuilder.
        if (other == global::com.zenradex.proto.CCLoginRequest.DefaultInstance) return this;
        PrepareBuilder();
        // Flagged fields in other overwrite the builder's strings; unflagged ones leave the
        // builder's values in place.
        if (other.HasId) {
          SetId(other.Id);
        }
        if (other.HasToken) {
          SetToken(other.Token);
        }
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
        // Tags 10, 18, 26 and 34 are fields 1 to 4 (field × 8 + 2 for length-delimited). A field
        // seen twice keeps the last string read, and the loop ends when ReadTag reports the end of
        // input.
        while (input.ReadTag(out tag, out field_name)) {
          switch (tag) {
            // Field number 0 is invalid on the wire, so parsing fails.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it sits inside a group; other unknown tags
              // are passed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              result.hasId = input.ReadString(ref result.id_);
              break;
            }
            case 18: {
              result.hasToken = input.ReadString(ref result.token_);
              break;
            }
            case 26: {
              result.hasFacebookId = input.ReadString(ref result.facebookId_);
              break;
            }
            case 34: {
              result.hasFacebookToken = input.ReadString(ref result.facebookToken_);
              break;
            }
          }
        }
        return this;
      }
      
      public Builder SetId(string value) {
        // Null is refused before the copy is made, so a failed call leaves the builder unchanged
        // and no string field is ever null.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      
      public Builder SetToken(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasToken = true;
        result.token_ = value;
        return this;
      }
      
      public Builder SetFacebookId(string value) {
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
