/*
 * Holds one optional string, Name, as field 1 of a protocol buffers message and converts it to and
 * from the wire format. Values reach an instance only through the nested Builder, which keeps one
 * result object and copies it before the first change whenever it is shared. ParseFrom passes
 * bytes through a fresh builder's stream MergeFrom. WriteTo writes the bytes, and SerializedSize
 * computes their length once and caches it.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCChangeUserNameRequest : pb::GeneratedMessageLite<CCChangeUserNameRequest, CCChangeUserNameRequest.Builder> {
    private CCChangeUserNameRequest() { }
    /// <summary>
    /// Shared empty instance. Every new Builder starts out pointing at it, and MergeFrom compares
    /// against it by reference to skip merges that would copy nothing.
    /// </summary>
    private static readonly CCChangeUserNameRequest defaultInstance = new CCChangeUserNameRequest();
    public static CCChangeUserNameRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    private bool hasName;
    /// <summary>
    /// Starts as an empty string, so Name is never null, even while HasName is false.
    /// </summary>
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasName) {
        output.WriteString(1, "name", Name);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not computed yet. 0 cannot serve as the marker because it is the real
    /// size of a message with no Name set.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasName) {
          // Example: Name "abc" costs 1 tag byte, 1 length byte and 3 UTF-8 bytes, 5 bytes in all.
          size += pb::CodedOutputStream.ComputeStringSize(1, Name);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static CCChangeUserNameRequest ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCChangeUserNameRequest, Builder> {
      private bool resultIsReadOnly;
      private CCChangeUserNameRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      private CCChangeUserNameRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCChangeUserNameRequest original = result;
          result = new CCChangeUserNameRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override CCChangeUserNameRequest BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      public override Builder MergeFrom(CCChangeUserNameRequest other) {
        if (other == global::com.zenradex.proto.CCChangeUserNameRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasName) {
          SetName(other.Name);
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
            case 10: {
              // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2. If field 1
              // appears twice in the input, the later value overwrites the earlier one.
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
          }
        }
        return this;
      }
      
      public Builder SetName(string value) {
        // A null value is refused before the builder copies anything, so a built message never
        // holds a null Name.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
    }
  }
}
