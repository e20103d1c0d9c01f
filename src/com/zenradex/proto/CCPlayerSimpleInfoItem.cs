/*
 * Holds a small immutable player record of six optional fields (three strings, three integers) and
 * converts it to and from the protocol buffer wire format. Each field pairs a value with a
 * has-flag, so an unset field is told apart from a stored zero and is left out of both WriteTo and
 * SerializedSize. Instances are filled only through the nested Builder. The builder starts from
 * the shared default instance and copies it into a fresh object on the first change. As a result,
 * a message already returned by BuildPartial is not altered by later setter calls or merges.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCPlayerSimpleInfoItem : pb::GeneratedMessageLite<CCPlayerSimpleInfoItem, CCPlayerSimpleInfoItem.Builder> {
    private CCPlayerSimpleInfoItem() { }
    /// <summary>
    /// Shared empty message with every has-flag false. Builders start from it, and MergeFrom treats
    /// it, by reference, as nothing to merge.
    /// </summary>
    private static readonly CCPlayerSimpleInfoItem defaultInstance = new CCPlayerSimpleInfoItem();
    public static CCPlayerSimpleInfoItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// Set only by the builder's SetId or by parsing tag 10; when false, Id still returns its field
    /// initializer rather than throwing.
    /// </summary>
    private bool hasId;
    private string id_ = "";
    public bool HasId {
      get { return hasId; }
    }
    public string Id {
      get { return id_; }
    }
    
    private bool hasName;
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    private bool hasLv;
    private int lv_;
    public bool HasLv {
      get { return hasLv; }
    }
    public int Lv {
      get { return lv_; }
    }
    
    private bool hasThirdId;
    private string thirdId_ = "";
    public bool HasThirdId {
      get { return hasThirdId; }
    }
    public string ThirdId {
      get { return thirdId_; }
    }
    
    private bool hasIconId;
    private int iconId_;
    public bool HasIconId {
      get { return hasIconId; }
    }
    public int IconId {
      get { return iconId_; }
    }
    
    private bool hasIconFrameId;
    private int iconFrameId_;
    public bool HasIconFrameId {
      get { return hasIconFrameId; }
    }
    public int IconFrameId {
      get { return iconFrameId_; }
    }
    
    /// <summary>
    /// Writes only fields whose has-flag is set, in ascending field number, so an unset field costs
    /// no bytes. A field set to zero is still written, because the flag, not the value, decides.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasId) {
        output.WriteString(1, "id", Id);
      }
      if (hasName) {
        output.WriteString(2, "name", Name);
      }
      if (hasLv) {
        output.WriteInt32(3, "lv", Lv);
      }
      if (hasThirdId) {
        output.WriteString(4, "third_id", ThirdId);
      }
      if (hasIconId) {
        output.WriteInt32(5, "icon_id", IconId);
      }
      if (hasIconFrameId) {
        output.WriteInt32(6, "icon_frame_id", IconFrameId);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. A real size is never negative, so an empty message caches 0 and
    /// still skips recomputation.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        // Mirrors WriteTo field by field. For example, Id = "abc" adds 1 tag byte + 1 length byte
        // + 3 bytes = 5, and Lv = 5 adds 1 tag byte + 1 value byte = 2.
        size = 0;
        if (hasId) {
          size += pb::CodedOutputStream.ComputeStringSize(1, Id);
        }
        if (hasName) {
          size += pb::CodedOutputStream.ComputeStringSize(2, Name);
        }
        if (hasLv) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, Lv);
        }
        if (hasThirdId) {
          size += pb::CodedOutputStream.ComputeStringSize(4, ThirdId);
        }
        if (hasIconId) {
          size += pb::CodedOutputStream.ComputeInt32Size(5, IconId);
        }
        if (hasIconFrameId) {
          size += pb::CodedOutputStream.ComputeInt32Size(6, IconFrameId);
        }
        // Caching holds only because the builder copies the message before any further edit once
        // it has been handed out, so fields never change under a cached size.
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCPlayerSimpleInfoItem, Builder> {
      /// <summary>
      /// True while result is shared (the default instance or an object already returned by
      /// BuildPartial); every edit must pass through PrepareBuilder first.
      /// </summary>
      private bool resultIsReadOnly;
      private CCPlayerSimpleInfoItem result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: swaps in a new message and merges the old one's set fields into it. The
      /// flag is cleared before MergeFrom because MergeFrom itself calls PrepareBuilder; clearing
      /// it afterwards would recurse without end. When the old object is the default instance,
      /// MergeFrom returns at once and the new object stays empty.
      /// </summary>
      private CCPlayerSimpleInfoItem PrepareBuilder() {
        if (resultIsReadOnly) {
          CCPlayerSimpleInfoItem original = result;
          result = new CCPlayerSimpleInfoItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Returns the live result. Marking it read-only makes the next setter copy it instead of
      /// editing the object just returned.
      /// </summary>
      public override CCPlayerSimpleInfoItem BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      /// <summary>
      /// Copies only fields the other message has set: set fields overwrite, and unset ones leave
      /// this builder's values alone. The default instance is detected by reference, not by
      /// content.
      /// </summary>
      public override Builder MergeFrom(CCPlayerSimpleInfoItem other) {
        if (other == global::com.zenradex.proto.CCPlayerSimpleInfoItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          SetId(other.Id);
        }
        if (other.HasName) {
          SetName(other.Name);
        }
        if (other.HasLv) {
          SetLv(other.Lv);
        }
        if (other.HasThirdId) {
          SetThirdId(other.ThirdId);
        }
        if (other.HasIconId) {
          SetIconId(other.IconId);
        }
        if (other.HasIconFrameId) {
          SetIconFrameId(other.IconFrameId);
        }
        return this;
      }
      
      /// <summary>
      /// Reads tag after tag until the stream ends. A tag is the field number shifted left three
      /// bits plus the wire type, so 10 = (1 &lt;&lt; 3) | 2 for string field 1 and 24 = (3
      /// &lt;&lt; 3) | 0 for varint field 3. A field seen twice keeps the later value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          switch (tag) {
            // Field number 0 is never valid on the wire, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was embedded as a group and has ended.
              // Returning here leaves the rest of the stream to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Field numbers not listed below are handed to the base class instead of failing the
              // parse.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // ReadString fills the field by reference, and its return value becomes the
              // has-flag.
              result.hasId = input.ReadString(ref result.id_);
              break;
            }
            case 18: {
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 24: {
              result.hasLv = input.ReadInt32(ref result.lv_);
              break;
            }
            case 34: {
              result.hasThirdId = input.ReadString(ref result.thirdId_);
              break;
            }
            case 40: {
              result.hasIconId = input.ReadInt32(ref result.iconId_);
              break;
            }
            case 48: {
              result.hasIconFrameId = input.ReadInt32(ref result.iconFrameId_);
              break;
            }
          }
        }
        return this;
      }
      
      /// <summary>
      /// The null check runs before PrepareBuilder, so a rejected call leaves both the builder and
      /// any shared result untouched.
      /// </summary>
      public Builder SetId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      
      public Builder SetName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      
      /// <summary>
      /// Any int is stored as given, including zero and negatives. HasLv turns true even for 0.
      /// </summary>
      public Builder SetLv(int value) {
        PrepareBuilder();
        result.hasLv = true;
        result.lv_ = value;
        return this;
      }
      
      public Builder SetThirdId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasThirdId = true;
        result.thirdId_ = value;
        return this;
      }
      
      public Builder SetIconId(int value) {
        PrepareBuilder();
        result.hasIconId = true;
        result.iconId_ = value;
        return this;
      }
      
      public Builder SetIconFrameId(int value) {
        PrepareBuilder();
        result.hasIconFrameId = true;
        result.iconFrameId_ = value;
        return this;
      }
    }
  }
}
