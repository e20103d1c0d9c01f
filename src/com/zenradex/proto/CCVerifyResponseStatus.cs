/*
 * Holds a Protocol Buffers lite message with an optional nested rrs message (field 1) and an
 * optional req_id string (field 2). Messages are immutable once built and are parsed or made
 * through the nested Builder. The Builder shares its current message read-only until the first
 * change, then copies it into a fresh instance (copy on write). Each static ParseFrom creates a
 * Builder, merges the input into it and returns BuildParsed.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCVerifyResponseStatus : Google.ProtocolBuffers.GeneratedMessageLite<CCVerifyResponseStatus, CCVerifyResponseStatus.Builder> {
    private CCVerifyResponseStatus() { }
    /// <summary>
    /// Shared empty instance; builders and unset Rrs getters point to it rather than allocating.
    /// </summary>
    private static readonly CCVerifyResponseStatus defaultInstance = new CCVerifyResponseStatus().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order ("req_id" before "rrs") because MergeFrom binary-searches it;
    /// the tags below align by index, so req_id maps to 18 and rrs to 10.
    /// </summary>
    private static readonly string[] _cCVerifyResponseStatusFieldNames = new string[] { "req_id", "rrs" };
    /// <summary>
    /// A tag is the field number shifted left 3 ORed with wire type 2 (length-delimited):
    /// 1&lt;&lt;3|2 = 10 for rrs and 2&lt;&lt;3|2 = 18 for req_id.
    /// </summary>
    private static readonly uint[] _cCVerifyResponseStatusFieldTags = new uint[] { 18, 10 };
    public const int RrsFieldNumber = 1;
    private bool hasRrs;
    private global::com.zenradex.proto.CCRoundResultStatus rrs_;
    public bool HasRrs {
      get { return hasRrs; }
    }
    public global::com.zenradex.proto.CCRoundResultStatus Rrs {
      // Never returns null; an unset field yields the nested type's default instance.
      get { return rrs_ ?? global::com.zenradex.proto.CCRoundResultStatus.DefaultInstance; }
    }
    
    public const int ReqIdFieldNumber = 2;
    private bool hasReqId;
    private string reqId_ = "";
    public bool HasReqId {
      get { return hasReqId; }
    }
    public string ReqId {
      get { return reqId_; }
    }
    
    public static CCVerifyResponseStatus DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCVerifyResponseStatus DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCVerifyResponseStatus ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Reading PoolProto.Descriptor forces that type to initialize before this message is used; the
    /// comparison result is discarded.
    /// </summary>
    static CCVerifyResponseStatus() {
      #pragma warning disable 161
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
      #pragma warning restore 161
    }
    
    public override bool IsInitialized {
      get {
        // Only a set nested message can make this one uninitialized, since neither field is
        // required here.
        if (HasRrs) {
          if (!Rrs.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // The size is computed and cached before writing; fields go out in field-number order, and
      // the names are taken by their sorted index (1 is rrs, 0 is req_id).
      CalcSerializedSize();
      string[] field_names = _cCVerifyResponseStatusFieldNames;
      if (hasRrs) {
        output.WriteMessage(1, field_names[1], Rrs);
      }
      if (hasReqId) {
        output.WriteString(2, field_names[0], ReqId);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasRrs) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Rrs);
      }
      if (hasReqId) {
        size += pb::CodedOutputStream.ComputeStringSize(2, ReqId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Only set fields feed the hash, so an unset rrs_ (null) is never dereferenced.
      if (hasRrs) hash ^= rrs_.GetHashCode();
      if (hasReqId) hash ^= reqId_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCVerifyResponseStatus other = obj as CCVerifyResponseStatus;
      if (other == null) return false;
      // Presence must match, and values are compared only when both sides have the field set.
      if (hasRrs != other.hasRrs || (hasRrs && !rrs_.Equals(other.rrs_))) return false;
      if (hasReqId != other.hasReqId || (hasReqId && !reqId_.Equals(other.reqId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("rrs", hasRrs, rrs_, writer);
      PrintField("req_id", hasReqId, reqId_, writer);
    }
    
    
    public static CCVerifyResponseStatus ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCVerifyResponseStatus ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCVerifyResponseStatus ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCVerifyResponseStatus ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCVerifyResponseStatus ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCVerifyResponseStatus ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first, so several messages can follow one another on one stream.
    /// </summary>
    public static CCVerifyResponseStatus ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCVerifyResponseStatus ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCVerifyResponseStatus ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCVerifyResponseStatus ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Nothing inside needs freezing, so this returns the same object; read-only state is tracked
    /// by the Builder.
    /// </summary>
    private CCVerifyResponseStatus MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCVerifyResponseStatus prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilderLite<CCVerifyResponseStatus, Builder> {
    /// <summary>
    /// True means result may be shared (the default instance, a cloned source or an already built
    /// message) and must be copied before any change.
    /// </summary>
    private bool resultIsReadOnly;
    private CCVerifyResponseStatus result;
    
    public Builder() {
      result = DefaultInstance;
      resultIsReadOnly = true;
    }
    internal Builder(CCVerifyResponseStatus cloneFrom) {
      result = cloneFrom;
      resultIsReadOnly = true;
    }
    
    protected override Builder ThisBuilder {
      get { return this; }
    }
    
    private CCVerifyResponseStatus PrepareBuilder() {
      // The flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder again; with
      // the flag still set, that call would allocate and merge once more.
      if (resultIsReadOnly) {        CCVerifyResponseStatus original = result;
        result = new CCVerifyResponseStatus();
        resultIsReadOnly = false;
        MergeFrom(original);
      }
      return result;
    }
    
    public override bool IsInitialized {
      get { return result.IsInitialized; }
    }
    
    protected override CCVerifyResponseStatus MessageBeingBuilt {
      get { return PrepareBuilder(); }
    }
    
    /// <summary>
    /// Resets to the shared default without allocating; the next change copies it.
    /// </summary>
    public override Builder Clear() {
      result = DefaultInstance;
      resultIsReadOnly = true;
      return this;
    }
    
    /// <summary>
    /// A read-only result can be shared as is; a result still being built is copied by merging, so
    /// the two builders never change the same object.
    /// </summary>
    public override Builder Clone() {
      if (resultIsReadOnly) {
        return new Builder(result);
      } else {
        return new Builder().MergeFrom(result);
      }
    }
    
    public override CCVerifyResponseStatus DefaultInstanceForType {
      get { return global::com.zenradex.proto.CCVerifyResponseStatus.DefaultInstance; }
    }
    
    /// <summary>
    /// Marks the result read-only, so later setters copy it instead of altering the message already
    /// handed out.
    /// </summary>
    public override CCVerifyResponseStatus BuildPartial() {
      if (resultIsReadOnly) {
        return result;
      }
      resultIsReadOnly = true;
      return result.MakeReadOnly();
    }
    
    public override Builder MergeFrom(Google.ProtocolBuffers.IMessageLite other) {
      if (other is CCVerifyResponseStatus) {
        return MergeFrom((CCVerifyResponseStatus) other);
      } else {
        base.MergeFrom(other);
        return this;
      }
    }
    
    public override Builder MergeFrom(CCVerifyResponseStatus other) {
      // Merging the default instance changes nothing and is skipped by reference comparison.
      if (other == global::com.zenradex.proto.CCVerifyResponseStatus.DefaultInstance) return this;
      PrepareBuilder();
      if (other.HasRrs) {
        // A set rrs is merged into any existing one field by field, while ReqId is simply
        // overwritten.
        MergeRrs(other.Rrs);
      }
      if (other.HasReqId) {
        ReqId = other.ReqId;
      }
      return this;
    }
    
    public override Builder MergeFrom(pb::ICodedInputStream input) {
      return MergeFrom(input, pb::ExtensionRegistry.Empty);
    }
    
    public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      PrepareBuilder();
      uint tag;
      string field_name;
      // Reads until the input ends or an end-group tag closes an enclosing group.
      while (input.ReadTag(out tag, out field_name)) {
        // A named field comes with tag 0 and is mapped through the sorted name table, for example
        // "rrs" to index 1 and tag 10; unknown names are skipped as unknown fields.
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_cCVerifyResponseStatusFieldNames, field_name, global::System.StringComparer.Ordinal);
          if (field_ordinal >= 0)
            tag = _cCVerifyResponseStatusFieldTags[field_ordinal];
          else {
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            continue;
          }
        }
        switch (tag) {
          case 0: {
            // A zero tag that was not resolved from a name is not valid protobuf and fails the
            // parse.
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
            global::com.zenradex.proto.CCRoundResultStatus.Builder subBuilder = global::com.zenradex.proto.CCRoundResultStatus.CreateBuilder();
            // A repeated rrs field on the wire is merged into the earlier value rather than
            // replacing it.
            if (result.hasRrs) {
              subBuilder.MergeFrom(Rrs);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            Rrs = subBuilder.BuildPartial();
            break;
          }
          case 18: {
            // Reads straight into the field; a later occurrence overwrites the earlier string.
            result.hasReqId = input.ReadString(ref result.reqId_);
            break;
          }
        }
      }
      
      
      return this;
    }
    
    
    public bool HasRrs {
      get { return result.hasRrs; }
    }
    public global::com.zenradex.proto.CCRoundResultStatus Rrs {
      get { return result.Rrs; }
      set { SetRrs(value); }
    }
    public Builder SetRrs(global::com.zenradex.proto.CCRoundResultStatus value) {
      // Null is rejected; ClearRrs is the way to unset the field.
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasRrs = true;
      result.rrs_ = value;
      return this;
    }
    public Builder SetRrs(global::com.zenradex.proto.CCRoundResultStatus.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasRrs = true;
      // The given builder is built at this point.
      result.rrs_ = builderForValue.Build();
      return this;
    }
    public Builder MergeRrs(global::com.zenradex.proto.CCRoundResultStatus value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      // A merge happens only over a real existing value; otherwise the incoming message is stored
      // as is.
      if (result.hasRrs &&
          result.rrs_ != global::com.zenradex.proto.CCRoundResultStatus.DefaultInstance) {
            result.rrs_ = global::com.zenradex.proto.CCRoundResultStatus.CreateBuilder(result.rrs_).MergeFrom(value).BuildPartial();
      } else {
        result.rrs_ = value;
      }
      result.hasRrs = true;
      return this;
    }
    public Builder ClearRrs() {
      PrepareBuilder();
      result.hasRrs = false;
      // After clearing, the Rrs getter falls back to the default instance.
      result.rrs_ = null;
      return this;
    }
    
    public bool HasReqId {
      get { return result.hasReqId; }
    }
    public string ReqId {
      get { return result.ReqId; }
      set { SetReqId(value); }
    }
    public Builder SetReqId(string value) {
      // Null is rejected; ClearReqId unsets the field instead.
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasReqId = true;
      result.reqId_ = value;
      return this;
    }
    public Builder ClearReqId() {
      PrepareBuilder();
      result.hasReqId = false;
      // Resets to the same empty default as a new message.
      result.reqId_ = "";
      return this;
    }
  }
  }
}
