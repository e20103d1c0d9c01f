/*
 * Holds one mail entry as a protocol buffer message of twelve optional fields: six strings, one
 * 64-bit integer and five 32-bit integers. Each field is paired with a has-flag that records
 * whether it was set. The nested Builder fills the private fields and hands out the message from
 * BuildPartial, copying it before any later write. WriteTo and SerializedSize walk the fields in
 * ascending field number and skip any whose flag is false. The stream overload of MergeFrom
 * reverses that encoding.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCMailItem : pb::GeneratedMessageLite<CCMailItem, CCMailItem.Builder> {
    private CCMailItem() { }
    /// <summary>
    /// Shared empty message with every has-flag false and every string empty. Builders start from
    /// it but never write into it, because PrepareBuilder swaps in a fresh instance before the
    /// first write.
    /// </summary>
    private static readonly CCMailItem defaultInstance = new CCMailItem();
    public static CCMailItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// Each field pairs a has-flag with a value. The flag, not the value, decides whether the field
    /// is serialized, so a field explicitly set to its default value is still written, while an
    /// unset one only reads back as that default.
    /// </summary>
    private bool hasUserId;
    private string userId_ = "";
    public bool HasUserId {
      get { return hasUserId; }
    }
    public string UserId {
      get { return userId_; }
    }
    
    private bool hasTime;
    /// <summary>
    /// Kept as a long, so the full 64-bit range round-trips through WriteInt64 and ReadInt64.
    /// </summary>
    private long time_;
    public bool HasTime {
      get { return hasTime; }
    }
    public long Time {
      get { return time_; }
    }
    
    private bool hasSubject;
    private string subject_ = "";
    public bool HasSubject {
      get { return hasSubject; }
    }
    public string Subject {
      get { return subject_; }
    }
    
    private bool hasContent;
    private string content_ = "";
    public bool HasContent {
      get { return hasContent; }
    }
    public string Content {
      get { return content_; }
    }
    
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    private bool hasSubType;
    private int subType_;
    public bool HasSubType {
      get { return hasSubType; }
    }
    public int SubType {
      get { return subType_; }
    }
    
    private bool hasAttachment;
    private string attachment_ = "";
    public bool HasAttachment {
      get { return hasAttachment; }
    }
    public string Attachment {
      get { return attachment_; }
    }
    
    private bool hasSenderId;
    private string senderId_ = "";
    public bool HasSenderId {
      get { return hasSenderId; }
    }
    public string SenderId {
      get { return senderId_; }
    }
    
    private bool hasSenderName;
    private string senderName_ = "";
    public bool HasSenderName {
      get { return hasSenderName; }
    }
    public string SenderName {
      get { return senderName_; }
    }
    
    private bool hasValidTime;
    private int validTime_;
    public bool HasValidTime {
      get { return hasValidTime; }
    }
    public int ValidTime {
      get { return validTime_; }
    }
    
    private bool hasDeleteType;
    private int deleteType_;
    public bool HasDeleteType {
      get { return hasDeleteType; }
    }
    public int DeleteType {
      get { return deleteType_; }
    }
    
    private bool hasState;
    private int state_;
    public bool HasState {
      get { return hasState; }
    }
    public int State {
      get { return state_; }
    }
    
    /// <summary>
    /// Emits only fields whose has-flag is true, in ascending field number, each as a tag followed
    /// by its payload. A message with no fields set writes zero bytes, matching a SerializedSize of
    /// 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasUserId) {
        output.WriteString(1, "user_id", UserId);
      }
      if (hasTime) {
        output.WriteInt64(2, "time", Time);
      }
      if (hasSubject) {
        output.WriteString(3, "subject", Subject);
      }
      if (hasContent) {
        output.WriteString(4, "content", Content);
      }
      if (hasType) {
        output.WriteInt32(5, "type", Type);
      }
      if (hasSubType) {
        output.WriteInt32(6, "sub_type", SubType);
      }
      if (hasAttachment) {
        output.WriteString(7, "attachment", Attachment);
      }
      if (hasSenderId) {
        output.WriteString(8, "sender_id", SenderId);
      }
      if (hasSenderName) {
        output.WriteString(9, "sender_name", SenderName);
      }
      if (hasValidTime) {
        output.WriteInt32(10, "valid_time", ValidTime);
      }
      if (hasDeleteType) {
        output.WriteInt32(11, "delete_type", DeleteType);
      }
      if (hasState) {
        output.WriteInt32(12, "state", State);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; any real size is zero or more, so the sentinel cannot
    /// collide with one.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Sums the same per-field costs that WriteTo emits and caches the total. The cache holds
    /// because a message handed out by the builder is not written again. Example: UserId "abc"
    /// alone costs 1 tag byte + 1 length byte + 3 bytes = 5; adding Type = 3 adds 1 tag byte + 1
    /// value byte, for a total of 7.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasUserId) {
          size += pb::CodedOutputStream.ComputeStringSize(1, UserId);
        }
        if (hasTime) {
          size += pb::CodedOutputStream.ComputeInt64Size(2, Time);
        }
        if (hasSubject) {
          size += pb::CodedOutputStream.ComputeStringSize(3, Subject);
        }
        if (hasContent) {
          size += pb::CodedOutputStream.ComputeStringSize(4, Content);
        }
        if (hasType) {
          // A negative int32 is sign-extended to ten varint bytes, so Type = -1 costs 1 + 10 = 11
          // bytes rather than 2.
          size += pb::CodedOutputStream.ComputeInt32Size(5, Type);
        }
        if (hasSubType) {
          size += pb::CodedOutputStream.ComputeInt32Size(6, SubType);
        }
        if (hasAttachment) {
          size += pb::CodedOutputStream.ComputeStringSize(7, Attachment);
        }
        if (hasSenderId) {
          size += pb::CodedOutputStream.ComputeStringSize(8, SenderId);
        }
        if (hasSenderName) {
          size += pb::CodedOutputStream.ComputeStringSize(9, SenderName);
        }
        if (hasValidTime) {
          size += pb::CodedOutputStream.ComputeInt32Size(10, ValidTime);
        }
        if (hasDeleteType) {
          size += pb::CodedOutputStream.ComputeInt32Size(11, DeleteType);
        }
        if (hasState) {
          size += pb::CodedOutputStream.ComputeInt32Size(12, State);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    /// <summary>
    /// Accumulates values into result. While resultIsReadOnly is true, result may be shared (the
    /// default instance or an already built message) and must be copied before any write.
    /// </summary>
    public sealed class Builder : pb::GeneratedBuilderLite<CCMailItem, Builder> {
      private bool resultIsReadOnly;
      private CCMailItem result;
      
      /// <summary>
      /// Starting from the shared default avoids allocating until a setter or merge actually
      /// writes.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step run by every mutator: when result is shared, it allocates a fresh
      /// message and copies the old one's set fields into it. The flag is cleared before
      /// MergeFrom(original) because MergeFrom itself calls PrepareBuilder; left true, that call
      /// would copy again without end. For the default instance MergeFrom returns at once, so the
      /// copy is just an empty message.
      /// </summary>
      private CCMailItem PrepareBuilder() {
        if (resultIsReadOnly) {
          CCMailItem original = result;
          result = new CCMailItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Hands out result without copying and marks it shared, so a later setter on this builder
      /// copies first and the returned message keeps its values. Two calls with no writes between
      /// return the same instance.
      /// </summary>
      public override CCMailItem BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      /// <summary>
      /// Field-wise overwrite: only fields set on other are copied, each through its setter. A
      /// value already in the builder survives unless other also has that field, in which case
      /// other's value wins. Merging the default instance is a no-op and does not trigger the copy.
      /// </summary>
      public override Builder MergeFrom(CCMailItem other) {
        if (other == global::com.zenradex.proto.CCMailItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUserId) {
          SetUserId(other.UserId);
        }
        if (other.HasTime) {
          SetTime(other.Time);
        }
        if (other.HasSubject) {
          SetSubject(other.Subject);
        }
        if (other.HasContent) {
          SetContent(other.Content);
        }
        if (other.HasType) {
          SetType(other.Type);
        }
        if (other.HasSubType) {
          SetSubType(other.SubType);
        }
        if (other.HasAttachment) {
          SetAttachment(other.Attachment);
        }
        if (other.HasSenderId) {
          SetSenderId(other.SenderId);
        }
        if (other.HasSenderName) {
          SetSenderName(other.SenderName);
        }
        if (other.HasValidTime) {
          SetValidTime(other.ValidTime);
        }
        if (other.HasDeleteType) {
          SetDeleteType(other.DeleteType);
        }
        if (other.HasState) {
          SetState(other.State);
        }
        return this;
      }
      
      /// <summary>
      /// Reads tags until the stream reports none left. Each tag packs (field &lt;&lt; 3) | wire
      /// type, so 10 is field 1 length-delimited and 16 is field 2 varint. A field number seen
      /// twice leaves the later value. Fields read here go straight into result, bypassing the
      /// setters and their null checks.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          switch (tag) {
            // A zero tag is never valid in the encoding, so it aborts the parse with an exception.
            // Fields read before it stay in result.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            // An end-group tag ends this message when it is being read as a group. Any other
            // unmatched tag, such as a field number this message lacks, goes to ParseUnknownField
            // so the reader moves past its payload.
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // ReadString's return value becomes the has-flag, and the text is written through
              // ref into the private field.
              result.hasUserId = input.ReadString(ref result.userId_);
              break;
            }
            case 16: {
              result.hasTime = input.ReadInt64(ref result.time_);
              break;
            }
            case 26: {
              result.hasSubject = input.ReadString(ref result.subject_);
              break;
            }
            case 34: {
              result.hasContent = input.ReadString(ref result.content_);
              break;
            }
            case 40: {
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 48: {
              result.hasSubType = input.ReadInt32(ref result.subType_);
              break;
            }
            case 58: {
              result.hasAttachment = input.ReadString(ref result.attachment_);
              break;
            }
            case 66: {
              result.hasSenderId = input.ReadString(ref result.senderId_);
              break;
            }
            case 74: {
              result.hasSenderName = input.ReadString(ref result.senderName_);
              break;
            }
            case 80: {
              result.hasValidTime = input.ReadInt32(ref result.validTime_);
              break;
            }
            case 88: {
              result.hasDeleteType = input.ReadInt32(ref result.deleteType_);
              break;
            }
            case 96: {
              result.hasState = input.ReadInt32(ref result.state_);
              break;
            }
          }
        }
        return this;
      }
      
      /// <summary>
      /// The null check runs before PrepareBuilder, so a rejected value throws without copying or
      /// changing anything in the builder. The other string setters follow the same order.
      /// </summary>
      public Builder SetUserId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      
      /// <summary>
      /// Numeric setters take no null check and accept any value of their type.
      /// </summary>
      public Builder SetTime(long value) {
        PrepareBuilder();
        result.hasTime = true;
        result.time_ = value;
        return this;
      }
      
      public Builder SetSubject(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSubject = true;
        result.subject_ = value;
        return this;
      }
      
      public Builder SetContent(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasContent = true;
        result.content_ = value;
        return this;
      }
      
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      
      public Builder SetSubType(int value) {
        PrepareBuilder();
        result.hasSubType = true;
        result.subType_ = value;
        return this;
      }
      
      public Builder SetAttachment(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAttachment = true;
        result.attachment_ = value;
        return this;
      }
      
      public Builder SetSenderId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSenderId = true;
        result.senderId_ = value;
        return this;
      }
      
      public Builder SetSenderName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSenderName = true;
        result.senderName_ = value;
        return this;
      }
      
      public Builder SetValidTime(int value) {
        PrepareBuilder();
        result.hasValidTime = true;
        result.validTime_ = value;
        return this;
      }
      
      public Builder SetDeleteType(int value) {
        PrepareBuilder();
        result.hasDeleteType = true;
        result.deleteType_ = value;
        return this;
      }
      
      public Builder SetState(int value) {
        PrepareBuilder();
        result.hasState = true;
        result.state_ = value;
        return this;
      }
    }
  }
}
