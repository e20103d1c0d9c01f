/*
 * Defines an immutable message with five optional fields (two identifiers, two integer codes and a
 * text field), plus a Builder for creating and changing copies of it. Data enters through the
 * Builder's setters, a merge from another message, or a parse of wire-format input. BuildPartial
 * then hands the Builder's instance out as read-only, and the message writes itself back out field
 * by field. Each field has a has-flag that records whether it was set. Only flagged fields are
 * serialized, hashed, compared or merged. The Builder works copy-on-write: it shares an existing
 * instance until its first change, then works on a private copy.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  /// <summary>
  /// Every field is optional, so a message can hold any subset of them, including none;
  /// DefaultInstance is the one with nothing set.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCEvaluatePlayerRequest : pb::GeneratedMessageLite<CCEvaluatePlayerRequest, CCEvaluatePlayerRequest.Builder> {
    private CCEvaluatePlayerRequest() { }
    /// <summary>
    /// Shared empty instance. It is returned by the parameterless Builder and by Clear until a
    /// setter forces a copy, so it is never changed in place.
    /// </summary>
    private static readonly CCEvaluatePlayerRequest defaultInstance = new CCEvaluatePlayerRequest().MakeReadOnly();
    /// <summary>
    /// Field names in ordinal sort order, as Array.BinarySearch in MergeFrom requires. Adding a
    /// name out of order would break lookup by name.
    /// </summary>
    private static readonly string[] _cCEvaluatePlayerRequestFieldNames = new string[] { "des", "sub_type", "tgt_id", "type", "uid" };
    /// <summary>
    /// Wire tags parallel to the names above: each is the field number shifted left three bits,
    /// plus the wire type. For example, uid is field 1 with length-delimited type 2, giving
    /// 1*8+2=10, and type is field 3 with varint type 0, giving 24.
    /// </summary>
    private static readonly uint[] _cCEvaluatePlayerRequestFieldTags = new uint[] { 42, 32, 18, 24, 10 };
    public static CCEvaluatePlayerRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCEvaluatePlayerRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCEvaluatePlayerRequest ThisMessage {
      get { return this; }
    }
    
    public const int UidFieldNumber = 1;
    private bool hasUid;
    private string uid_ = "";
    public bool HasUid {
      get { return hasUid; }
    }
    public string Uid {
      get { return uid_; }
    }
    
    public const int TgtIdFieldNumber = 2;
    private bool hasTgtId;
    private string tgtId_ = "";
    public bool HasTgtId {
      get { return hasTgtId; }
    }
    public string TgtId {
      get { return tgtId_; }
    }
    
    public const int TypeFieldNumber = 3;
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    public const int SubTypeFieldNumber = 4;
    private bool hasSubType;
    private int subType_;
    public bool HasSubType {
      get { return hasSubType; }
    }
    public int SubType {
      get { return subType_; }
    }
    
    public const int DesFieldNumber = 5;
    private bool hasDes;
    private string des_ = "";
    public bool HasDes {
      get { return hasDes; }
    }
    public string Des {
      get { return des_; }
    }
    
    /// <summary>
    /// No field is required, so any combination of set and unset fields counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes only fields whose has-flag is set, in field-number order. The name passed with each
    /// one is taken from the sorted name array by index, e.g. index 4 is "uid".
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCEvaluatePlayerRequestFieldNames;
      if (hasUid) {
        output.WriteString(1, field_names[4], Uid);
      }
      if (hasTgtId) {
        output.WriteString(2, field_names[2], TgtId);
      }
      if (hasType) {
        output.WriteInt32(3, field_names[3], Type);
      }
      if (hasSubType) {
        output.WriteInt32(4, field_names[1], SubType);
      }
      if (hasDes) {
        output.WriteString(5, field_names[0], Des);
      }
    }
    
    /// <summary>
    /// Caches the encoded size, with -1 meaning not yet computed. The cache stays valid because the
    /// Builder stops changing an instance once BuildPartial has handed it out, and copies it before
    /// any further change.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {      int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds up the encoded size of each set field, each computed with its own field number. An
    /// empty message gives 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUid) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Uid);
      }
      if (hasTgtId) {
        size += pb::CodedOutputStream.ComputeStringSize(2, TgtId);
      }
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Type);
      }
      if (hasSubType) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, SubType);
      }
      if (hasDes) {
        size += pb::CodedOutputStream.ComputeStringSize(5, Des);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the runtime type's hash and XORs in the hash of each set field, so unset fields
    /// do not contribute even if their backing value is non-default.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUid) hash ^= Uid.GetHashCode();
      if (hasTgtId) hash ^= TgtId.GetHashCode();
      if (hasType) hash ^= Type.GetHashCode();
      if (hasSubType) hash ^= SubType.GetHashCode();
      if (hasDes) hash ^= Des.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if every has-flag matches and each set field's value matches.
    /// Backing values of unset fields are ignored.
    /// </summary>
    public override bool Equals(object obj) {
      CCEvaluatePlayerRequest other = obj as CCEvaluatePlayerRequest;
      if (other == null) return false;
      if (hasUid != other.hasUid || (hasUid && !uid_.Equals(other.uid_))) return false;
      if (hasTgtId != other.hasTgtId || (hasTgtId && !tgtId_.Equals(other.tgtId_))) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasSubType != other.hasSubType || (hasSubType && !subType_.Equals(other.subType_))) return false;
      if (hasDes != other.hasDes || (hasDes && !des_.Equals(other.des_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("uid", hasUid, uid_, writer);
      PrintField("tgt_id", hasTgtId, tgtId_, writer);
      PrintField("type", hasType, type_, writer);
      PrintField("sub_type", hasSubType, subType_, writer);
      PrintField("des", hasDes, des_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Each ParseFrom overload follows the same path: a new Builder, a merge from the input, then
    /// BuildParsed to get the message. The cast lets the chained call reach the Builder's own
    /// BuildParsed.
    /// </summary>
    public static CCEvaluatePlayerRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCEvaluatePlayerRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCEvaluatePlayerRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCEvaluatePlayerRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCEvaluatePlayerRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCEvaluatePlayerRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCEvaluatePlayerRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCEvaluatePlayerRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCEvaluatePlayerRequest ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCEvaluatePlayerRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; read-only status is tracked by the Builder's flag, not
    /// by the message.
    /// </summary>
    private CCEvaluatePlayerRequest MakeReadOnly() {
      return this;
    }
    public static Builder CreateBuilder() {return new Builder();}
    public override Builder ToBuilder() {return CreateBuilder(this);}
    public override Builder CreateBuilderForType() {return new Builder();}
    public static Builder CreateBuilder(CCEvaluatePlayerRequest prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Holds one message instance in result. When resultIsReadOnly is true, that instance may be
    /// shared (the default or a prototype), so every change first goes through PrepareBuilder.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCEvaluatePlayerRequest, Builder> {
      /// <summary>
      /// True while result may be referenced elsewhere; it is set after construction, Clear and
      /// BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      private CCEvaluatePlayerRequest result;
      
      public Builder() {
        result = CCEvaluatePlayerRequest.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCEvaluatePlayerRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// On the first change after sharing, replaces result with a fresh instance and merges the
      /// old one's set fields into it. The flag is cleared before the merge so that the merge's own
      /// PrepareBuilder call does not copy again.
      /// </summary>
      private CCEvaluatePlayerRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCEvaluatePlayerRequest original = result;
          result = new CCEvaluatePlayerRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCEvaluatePlayerRequest MessageBeingBuilt {
        get {
          return PrepareBuilder();
        }
      }
      
      public override Builder Clear() {
        result = CCEvaluatePlayerRequest.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone. A private one is copied into a new Builder,
      /// so the two builders never change the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCEvaluatePlayerRequest DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCEvaluatePlayerRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only and returns it. Any later setter on this Builder copies first, so
      /// the returned message is not altered afterwards.
      /// </summary>
      public override CCEvaluatePlayerRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCEvaluatePlayerRequest) {
          return MergeFrom((CCEvaluatePlayerRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Overwrites only fields set in other and keeps the rest. For example, a builder holding uid
      /// "a" merged with a message holding only type 3 ends with uid "a" and type 3. Merging
      /// DefaultInstance is skipped, since it has nothing set.
      /// </summary>
      public override Builder MergeFrom(CCEvaluatePlayerRequest other) {
        if (other == global::com.zenradex.proto.CCEvaluatePlayerRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUid) {
          Uid = other.Uid;
        }
        if (other.HasTgtId) {
          TgtId = other.TgtId;
        }
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasSubType) {
          SubType = other.SubType;
        }
        if (other.HasDes) {
          Des = other.Des;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears, and stores each known field
      /// straight into result. Repeated occurrences of a field overwrite earlier ones.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input identified the field by name. The name is
          // mapped to its wire tag by binary search, and names not in the table are passed to the
          // unknown-field handler.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCEvaluatePlayerRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCEvaluatePlayerRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is not a valid field, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            // An end-group tag ends this message's data and returns to the caller. Any other
            // unrecognized tag is handed to ParseUnknownField.
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // The read's boolean result becomes the has-flag, so a field counts as set only when
            // its value was actually read.
            case 10: {
              result.hasUid = input.ReadString(ref result.uid_);
              break;
            }
            case 18: {
              result.hasTgtId = input.ReadString(ref result.tgtId_);
              break;
            }
            case 24: {
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 32: {
              result.hasSubType = input.ReadInt32(ref result.subType_);
              break;
            }
            case 42: {
              result.hasDes = input.ReadString(ref result.des_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasUid {
        get { return result.hasUid; }
      }
      public string Uid {
        get { return result.Uid; }
        set { SetUid(value); }
      }
      public Builder SetUid(string value) {
        // A null is rejected before PrepareBuilder runs, so a failed call leaves the builder
        // unchanged. The integer setters need no such check.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUid = true;
        result.uid_ = value;
        return this;
      }
      public Builder ClearUid() {
        PrepareBuilder();
        result.hasUid = false;
        // Clearing resets both the flag and the value, so the field is skipped when writing and
        // matches a never-set field in Equals.
        result.uid_ = "";
        return this;
      }
      
      public bool HasTgtId {
        get { return result.hasTgtId; }
      }
      public string TgtId {
        get { return result.TgtId; }
        set { SetTgtId(value); }
      }
      public Builder SetTgtId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTgtId = true;
        result.tgtId_ = value;
        return this;
      }
      public Builder ClearTgtId() {
        PrepareBuilder();
        result.hasTgtId = false;
        result.tgtId_ = "";
        return this;
      }
      
      public bool HasType {
        get { return result.hasType; }
      }
      public int Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = 0;
        return this;
      }
      
      public bool HasSubType {
        get { return result.hasSubType; }
      }
      public int SubType {
        get { return result.SubType; }
        set { SetSubType(value); }
      }
      public Builder SetSubType(int value) {
        PrepareBuilder();
        result.hasSubType = true;
        result.subType_ = value;
        return this;
      }
      public Builder ClearSubType() {
        PrepareBuilder();
        result.hasSubType = false;
        result.subType_ = 0;
        return this;
      }
      
      public bool HasDes {
        get { return result.hasDes; }
      }
      public string Des {
        get { return result.Des; }
        set { SetDes(value); }
      }
      public Builder SetDes(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDes = true;
        result.des_ = value;
        return this;
      }
      public Builder ClearDes() {
        PrepareBuilder();
        result.hasDes = false;
        result.des_ = "";
        return this;
      }
    }
    /// <summary>
    /// Reading PoolProto.Descriptor makes sure that class is initialized before this type is first
    /// used. The comparison result itself is discarded.
    /// </summary>
    static CCEvaluatePlayerRequest() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  #endregion
  
  
  #endregion
  #endregion Designer generated code
}

#pragma warning restore 1591, 0612, 3021
