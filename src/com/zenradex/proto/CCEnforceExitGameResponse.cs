/*
 * Holds a reply message with an optional int Result (field 1) and an optional string Des (field
 * 2), and converts it to and from protocol buffer wire bytes. Each field keeps a presence flag
 * beside its value. Writing, sizing, hashing, equality and printing all look at that flag. The
 * static ParseFrom overloads create a Builder, merge the input into it and finish with
 * BuildParsed. The Builder starts out sharing an existing message and makes its own copy on the
 * first change, so a message it has handed out is never altered by later edits.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  /// <summary>
  /// The public surface of the message has only getters; all field writes happen inside the nested
  /// Builder, which sets the private fields directly.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCEnforceExitGameResponse : pb::GeneratedMessageLite<CCEnforceExitGameResponse, CCEnforceExitGameResponse.Builder> {
    /// <summary>
    /// Private, so new instances come only from defaultInstance and from Builder.PrepareBuilder.
    /// </summary>
    private CCEnforceExitGameResponse() { }
    /// <summary>
    /// Shared empty message with no field present; every new Builder starts from it, and MergeFrom
    /// treats it as having nothing to merge.
    /// </summary>
    private static readonly CCEnforceExitGameResponse defaultInstance = new CCEnforceExitGameResponse().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal order so MergeFrom can BinarySearch them, which is why WriteTo
    /// reads "result" at index 1 and "des" at index 0.
    /// </summary>
    private static readonly string[] _cCEnforceExitGameResponseFieldNames = new string[] { "des", "result" };
    /// <summary>
    /// Tags run parallel to the names: 18 is field 2 with the length-delimited wire type
    /// (2&lt;&lt;3|2), and 8 is field 1 as a varint (1&lt;&lt;3|0).
    /// </summary>
    private static readonly uint[] _cCEnforceExitGameResponseFieldTags = new uint[] { 18, 8 };
    public static CCEnforceExitGameResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCEnforceExitGameResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCEnforceExitGameResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// hasResult separates an explicit 0 from an absent value, because Result reads 0 in both
    /// cases.
    /// </summary>
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    public const int DesFieldNumber = 2;
    private bool hasDes;
    /// <summary>
    /// Starts as an empty string so Des is never null, even when HasDes is false.
    /// </summary>
    private string des_ = "";
    public bool HasDes {
      get { return hasDes; }
    }
    public string Des {
      get { return des_; }
    }
    
    /// <summary>
    /// No field is required, so every instance reports itself as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fills the size cache first, then writes the present fields in field-number order, passing
    /// each field's name along with its number.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCEnforceExitGameResponseFieldNames;
      if (hasResult) {
        output.WriteInt32(1, field_names[1], Result);
      }
      if (hasDes) {
        output.WriteString(2, field_names[0], Des);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; real sizes are never negative, so an empty message's size of 0 is
    /// cached like any other.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds tag-plus-value bytes for present fields only and caches the total. Example: Result 1
    /// and Des "ok" give 2 bytes (tag 8, value 1) plus 4 bytes (tag 18, length 2, two characters),
    /// for a total of 6.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (hasDes) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Des);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Only present fields are XORed into the type's hash, matching Equals, which also ignores the
    /// values of absent fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasDes) hash ^= des_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal only when each field has the same presence flag and, where it is present, the same
    /// value.
    /// </summary>
    public override bool Equals(object obj) {
      CCEnforceExitGameResponse other = obj as CCEnforceExitGameResponse;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasDes != other.hasDes || (hasDes && !des_.Equals(other.des_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("result", hasResult, result_, writer);
      PrintField("des", hasDes, des_, writer);
    }
    #region MergeFrom various methods
    /// <summary>
    /// Each overload starts a new Builder, merges the whole input and returns the message from
    /// BuildParsed.
    /// </summary>
    public static CCEnforceExitGameResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCEnforceExitGameResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCEnforceExitGameResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCEnforceExitGameResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCEnforceExitGameResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCEnforceExitGameResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first, so several messages can follow one another in a single stream.
    /// </summary>
    public static CCEnforceExitGameResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCEnforceExitGameResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCEnforceExitGameResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCEnforceExitGameResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    
    /// <summary>
    /// Returns the same instance; later edits are held off by the Builder's resultIsReadOnly flag,
    /// not by this call.
    /// </summary>
    private CCEnforceExitGameResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance and copies it only when a field is first changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCEnforceExitGameResponse prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder: while resultIsReadOnly is true, result may be a message that others
    /// hold, and PrepareBuilder swaps in a private copy before any field is written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCEnforceExitGameResponse, Builder> {
      private bool resultIsReadOnly;
      private CCEnforceExitGameResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCEnforceExitGameResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Copies the shared message into a new one through MergeFrom. resultIsReadOnly is cleared
      /// before that call because MergeFrom calls PrepareBuilder itself and would otherwise recurse
      /// without end.
      /// </summary>
      private CCEnforceExitGameResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCEnforceExitGameResponse original = result;
          result = new CCEnforceExitGameResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Goes through PrepareBuilder, so the message returned is this Builder's own writable copy.
      /// </summary>
      protected override CCEnforceExitGameResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default without copying; the next change makes a fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders; a writable one is copied, so later
      /// edits on either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCEnforceExitGameResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCEnforceExitGameResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only as it hands it out, so a later setter on this Builder copies first
      /// and leaves the returned message unchanged.
      /// </summary>
      public override CCEnforceExitGameResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type go to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCEnforceExitGameResponse) {
          return MergeFrom((CCEnforceExitGameResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields that are present in other and overwrites ours; fields absent in
      /// other keep their current values. Merging the default instance returns at once, without
      /// making a copy.
      /// </summary>
      public override Builder MergeFrom(CCEnforceExitGameResponse other) {
        if (other == global::com.zenradex.proto.CCEnforceExitGameResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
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
      /// Reads tags until ReadTag reports the end. Known fields are stored, and everything else
      /// goes to ParseUnknownField. If a field number repeats, the later value overwrites the
      /// earlier one.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
        // A zero tag that carries a name means the input named the field instead of numbering it;
        // the name is mapped to its tag through the sorted tables, and unknown names are skipped.
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_cCEnforceExitGameResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _cCEnforceExitGameResponseFieldTags[field_ordinal];
          else {
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            continue;
          }
        }
        switch (tag) {
          // A zero tag without a name is never valid wire data.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message when it is nested in a group, and the rest of the
            // input is left to the caller.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return this;
            }
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            break;
          }
          case 8: {
            // The read's bool result becomes the presence flag, and the value goes straight into
            // result's private field.
            result.hasResult = input.ReadInt32(ref result.result_);
            break;
          }
          case 18: {
            result.hasDes = input.ReadString(ref result.des_);
            break;
          }
        }
      }
      
      return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public int Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Marks the field present even for 0, so it is then serialized.
      /// </summary>
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Resets to absent with the default 0, the same as a newly built message.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = 0;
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
        // Null is rejected before PrepareBuilder, so a failed call neither copies result nor
        // changes it.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDes = true;
        result.des_ = value;
        return this;
      }
      public Builder ClearDes() {
        PrepareBuilder();
        result.hasDes = false;
        // Restores the empty-string default so Des stays non-null.
        result.des_ = "";
        return this;
      }
    }
    /// <summary>
    /// Reading PoolProto.Descriptor runs that type's static initialization before this class is
    /// first used; the comparison result is discarded.
    /// </summary>
    static CCEnforceExitGameResponse() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
}
