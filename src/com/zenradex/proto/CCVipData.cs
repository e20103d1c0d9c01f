/*
 * Holds a message with five optional fields, Init, Lv, Exp, Transfered and TransferShow (fields 1
 * to 5), and converts it to and from protocol buffer wire bytes. Every value has a presence flag.
 * Only fields whose flag is set are written, sized, hashed, compared or merged, so an explicit
 * false or 0 can be told apart from a missing field. The static ParseFrom overloads run input
 * through a new Builder and return BuildParsed. The Builder shares a message until its first
 * change, then works on a private copy, so a message it has handed out is never edited afterwards.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  /// <summary>
  /// Instances are read-only to outside code; the only writes come from the nested Builder, which
  /// sets the private fields and flags directly.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCVipData : pb::GeneratedMessageLite<CCVipData, CCVipData.Builder> {
    /// <summary>
    /// Private, so instances come only from defaultInstance and from Builder.PrepareBuilder.
    /// </summary>
    private CCVipData() { }
    /// <summary>
    /// Shared message with all five flags off; Builders start from it, and MergeFrom skips it as
    /// empty.
    /// </summary>
    private static readonly CCVipData defaultInstance = new CCVipData().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal order for BinarySearch: "transfer_show" comes before "transfered" because
    /// '_' sorts below 'e', so WriteTo uses index 3 for TransferShow and index 4 for Transfered.
    /// </summary>
    private static readonly string[] _cCVipDataFieldNames = new string[] { "exp", "init", "lv", "transfer_show", "transfered" };
    /// <summary>
    /// Tags run parallel to the sorted names; each is the field number shifted left by 3 with
    /// varint wire type 0. For example, "exp" is field 3, giving 24.
    /// </summary>
    private static readonly uint[] _cCVipDataFieldTags = new uint[] { 24, 8, 16, 40, 32 };
    public static CCVipData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCVipData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCVipData ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// hasInit separates an explicit false from an absent field; Init reads false in both cases.
    /// </summary>
    public const int InitFieldNumber = 1;
    private bool hasInit;
    private bool init_;
    public bool HasInit {
      get { return hasInit; }
    }
    public bool Init {
      get { return init_; }
    }
    
    /// <summary>
    /// Like the other numeric fields, Lv reads 0 when absent, so HasLv must be checked to tell the
    /// two apart.
    /// </summary>
    public const int LvFieldNumber = 2;
    private bool hasLv;
    private int lv_;
    public bool HasLv {
      get { return hasLv; }
    }
    public int Lv {
      get { return lv_; }
    }
    
    public const int ExpFieldNumber = 3;
    private bool hasExp;
    private int exp_;
    public bool HasExp {
      get { return hasExp; }
    }
    public int Exp {
      get { return exp_; }
    }
    
    /// <summary>
    /// The flags for fields 4 and 5 are independent; setting one never sets or clears the other.
    /// </summary>
    public const int TransferedFieldNumber = 4;
    private bool hasTransfered;
    private bool transfered_;
    public bool HasTransfered {
      get { return hasTransfered; }
    }
    public bool Transfered {
      get { return transfered_; }
    }
    
    public const int TransferShowFieldNumber = 5;
    private bool hasTransferShow;
    private bool transferShow_;
    public bool HasTransferShow {
      get { return hasTransferShow; }
    }
    public bool TransferShow {
      get { return transferShow_; }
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
    /// Fills the size cache, then writes present fields in field-number order 1 to 5, pairing each
    /// number with its name from the sorted table.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCVipDataFieldNames;
      if (hasInit) {
        output.WriteBool(1, field_names[1], Init);
      }
      if (hasLv) {
        output.WriteInt32(2, field_names[2], Lv);
      }
      if (hasExp) {
        output.WriteInt32(3, field_names[0], Exp);
      }
      if (hasTransfered) {
        output.WriteBool(4, field_names[4], Transfered);
      }
      if (hasTransferShow) {
        output.WriteBool(5, field_names[3], TransferShow);
      }
    }
    
    /// <summary>
    /// -1 means not computed yet; once a size is cached it is reused without being recomputed.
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
    /// Adds tag-plus-value bytes for each present field. Example: Init true (1+1), Lv 5 (1+1) and
    /// Exp 300 (1 tag byte plus a 2-byte varint) give 7. A negative Lv would take 11 bytes, because
    /// int32 negatives are written as sign-extended 10-byte varints.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasInit) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, Init);
      }
      if (hasLv) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Lv);
      }
      if (hasExp) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Exp);
      }
      if (hasTransfered) {
        size += pb::CodedOutputStream.ComputeBoolSize(4, Transfered);
      }
      if (hasTransferShow) {
        size += pb::CodedOutputStream.ComputeBoolSize(5, TransferShow);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Absent fields add nothing to the type's hash, in line with Equals, which ignores their
    /// values.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasInit) hash ^= init_.GetHashCode();
      if (hasLv) hash ^= lv_.GetHashCode();
      if (hasExp) hash ^= exp_.GetHashCode();
      if (hasTransfered) hash ^= transfered_.GetHashCode();
      if (hasTransferShow) hash ^= transferShow_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Fields are compared in order, and the first mismatch in a presence flag or a present value
    /// returns false.
    /// </summary>
    public override bool Equals(object obj) {
      CCVipData other = obj as CCVipData;
      if (other == null) return false;
      if (hasInit != other.hasInit || (hasInit && !init_.Equals(other.init_))) return false;
      if (hasLv != other.hasLv || (hasLv && !lv_.Equals(other.lv_))) return false;
      if (hasExp != other.hasExp || (hasExp && !exp_.Equals(other.exp_))) return false;
      if (hasTransfered != other.hasTransfered || (hasTransfered && !transfered_.Equals(other.transfered_))) return false;
      if (hasTransferShow != other.hasTransferShow || (hasTransferShow && !transferShow_.Equals(other.transferShow_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints the fields in field-number order, using the names in their declared form, such as
    /// "transfer_show".
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("init", hasInit, init_, writer);
      PrintField("lv", hasLv, lv_, writer);
      PrintField("exp", hasExp, exp_, writer);
      PrintField("transfered", hasTransfered, transfered_, writer);
      PrintField("transfer_show", hasTransferShow, transferShow_, writer);
    }
    #region MergeFrom various methods
    /// <summary>
    /// Each overload starts a new Builder, merges the whole input and returns the message from
    /// BuildParsed.
    /// </summary>
    public static CCVipData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCVipData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCVipData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCVipData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCVipData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCVipData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Expects a length prefix before the message bytes, so messages can be read one after another
    /// from a single stream.
    /// </summary>
    public static CCVipData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCVipData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCVipData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCVipData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    
    /// <summary>
    /// Returns the same instance; the Builder's resultIsReadOnly flag is what keeps a returned
    /// message from later edits.
    /// </summary>
    private CCVipData MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this message and copies it on its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCVipData prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder. When resultIsReadOnly is true, result may be the default instance or
    /// a message already handed out, and every setter first calls PrepareBuilder to get a private
    /// copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCVipData, Builder> {
      private bool resultIsReadOnly;
      private CCVipData result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCVipData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Makes a fresh message and copies the shared one into it. The flag is cleared before
      /// MergeFrom because MergeFrom calls PrepareBuilder again, which must then do nothing.
      /// </summary>
      private CCVipData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCVipData original = result;
          result = new CCVipData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Goes through PrepareBuilder, so the message returned is always this Builder's writable
      /// copy.
      /// </summary>
      protected override CCVipData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all fields by pointing back at the shared default; nothing is copied until the next
      /// change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result is shared with the clone; a writable one is copied into it, so edits on
      /// either builder do not reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCVipData DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCVipData.DefaultInstance; }
      }
      
      /// <summary>
      /// Flags result as read-only as it is returned, so the caller's message stays as it is if
      /// this Builder is used again.
      /// </summary>
      public override CCVipData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type are passed to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCVipData) {
          return MergeFrom((CCVipData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies each field that is present in other through the setters, overwriting ours. Fields
      /// absent in other are left alone. For example, merging {Lv 3} into {Lv 1, Exp 9} gives {Lv
      /// 3, Exp 9}.
      /// </summary>
      public override Builder MergeFrom(CCVipData other) {
        if (other == global::com.zenradex.proto.CCVipData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasInit) {
          Init = other.Init;
        }
        if (other.HasLv) {
          Lv = other.Lv;
        }
        if (other.HasExp) {
          Exp = other.Exp;
        }
        if (other.HasTransfered) {
          Transfered = other.Transfered;
        }
        if (other.HasTransferShow) {
          TransferShow = other.TransferShow;
        }
        return this;
      }
      
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports the end of input. Each known tag stores its value, and
      /// other tags are handed to ParseUnknownField; a field that appears twice keeps its last
      /// value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
        // A zero tag with a name means the field came by name. For example, "lv" is found at index
        // 2, which maps to tag 16 and is then read as Lv. Unknown names are skipped.
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_cCVipDataFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _cCVipDataFieldTags[field_ordinal];
          else {
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            continue;
          }
        }
        switch (tag) {
          // A zero tag without a name is invalid wire data, so parsing stops with an exception.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag closes this message when it sits inside a group, and the rest of
            // the input is left to the caller.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return this;
            }
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            break;
          }
          case 8: {
            // The bool returned by the read becomes the presence flag, and the value is written
            // straight into result's private field.
            result.hasInit = input.ReadBool(ref result.init_);
            break;
          }
          case 16: {
            result.hasLv = input.ReadInt32(ref result.lv_);
            break;
          }
          case 24: {
            result.hasExp = input.ReadInt32(ref result.exp_);
            break;
          }
          case 32: {
            result.hasTransfered = input.ReadBool(ref result.transfered_);
            break;
          }
          case 40: {
            result.hasTransferShow = input.ReadBool(ref result.transferShow_);
            break;
          }
        }
      }
      
      return this;
      }
      
      
      public bool HasInit {
        get { return result.hasInit; }
      }
      public bool Init {
        get { return result.Init; }
        set { SetInit(value); }
      }
      /// <summary>
      /// Marks Init present even when value is false, so the false is written out.
      /// </summary>
      public Builder SetInit(bool value) {
        PrepareBuilder();
        result.hasInit = true;
        result.init_ = value;
        return this;
      }
      /// <summary>
      /// Returns the field to absent with the default false, the same state as a new message.
      /// </summary>
      public Builder ClearInit() {
        PrepareBuilder();
        result.hasInit = false;
        result.init_ = false;
        return this;
      }
      
      public bool HasLv {
        get { return result.hasLv; }
      }
      public int Lv {
        get { return result.Lv; }
        set { SetLv(value); }
      }
      /// <summary>
      /// Any int is accepted, negatives included; the size cost for negatives is noted at
      /// CalcSerializedSize.
      /// </summary>
      public Builder SetLv(int value) {
        PrepareBuilder();
        result.hasLv = true;
        result.lv_ = value;
        return this;
      }
      /// <summary>
      /// Clearing sets both the flag and the value back, so Equals and GetHashCode see the field as
      /// absent again.
      /// </summary>
      public Builder ClearLv() {
        PrepareBuilder();
        result.hasLv = false;
        result.lv_ = 0;
        return this;
      }
      
      public bool HasExp {
        get { return result.hasExp; }
      }
      public int Exp {
        get { return result.Exp; }
        set { SetExp(value); }
      }
      public Builder SetExp(int value) {
        PrepareBuilder();
        result.hasExp = true;
        result.exp_ = value;
        return this;
      }
      public Builder ClearExp() {
        PrepareBuilder();
        result.hasExp = false;
        result.exp_ = 0;
        return this;
      }
      
      public bool HasTransfered {
        get { return result.hasTransfered; }
      }
      public bool Transfered {
        get { return result.Transfered; }
        set { SetTransfered(value); }
      }
      /// <summary>
      /// Sets only field 4; TransferShow keeps its own flag and value.
      /// </summary>
      public Builder SetTransfered(bool value) {
        PrepareBuilder();
        result.hasTransfered = true;
        result.transfered_ = value;
        return this;
      }
      public Builder ClearTransfered() {
        PrepareBuilder();
        result.hasTransfered = false;
        result.transfered_ = false;
        return this;
      }
      
      public bool HasTransferShow {
        get { return result.hasTransferShow; }
      }
      public bool TransferShow {
        get { return result.TransferShow; }
        set { SetTransferShow(value); }
      }
      public Builder SetTransferShow(bool value) {
        PrepareBuilder();
        result.hasTransferShow = true;
        result.transferShow_ = value;
        return this;
      }
      /// <summary>
      /// Each Clear call, like each setter, goes through PrepareBuilder first, so a message already
      /// returned by BuildPartial keeps its value.
      /// </summary>
      public Builder ClearTransferShow() {
        PrepareBuilder();
        result.hasTransferShow = false;
        result.transferShow_ = false;
        return this;
      }
    }
    /// <summary>
    /// Reading PoolProto.Descriptor runs that type's static initialization before this class is
    /// first used; the comparison result is not used.
    /// </summary>
    static CCVipData() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
}
