/*
 * Holds an immutable protocol buffer message with an int32 result, a CCPlayer sub-message, an
 * int64 entry fee, a repeated list of CCItemEx and two strings, plus a Builder that creates and
 * edits it. Each optional field pairs a value with a has-flag, and only flagged fields are sized,
 * written, hashed, compared and printed, so an unset field and one set to its default are not
 * equal. Parsing goes through a fresh Builder whose MergeFrom(ICodedInputStream) loop fills fields
 * by tag before BuildParsed returns the message. The Builder is copy-on-write: it shares a frozen
 * message until its first change, then copies it, and BuildPartial freezes the result again.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class CCEnforceGameOverResponse : pb::GeneratedMessageLite<CCEnforceGameOverResponse, CCEnforceGameOverResponse.Builder> {
    private CCEnforceGameOverResponse() { }
    /// <summary>
    /// The shared empty message returned by DefaultInstance; its items list is frozen by
    /// MakeReadOnly, and new builders point at it without copying until their first change.
    /// </summary>
    private static readonly CCEnforceGameOverResponse defaultInstance = new CCEnforceGameOverResponse().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order so MergeFrom can BinarySearch them; WriteTo picks
    /// names by array position, so field_names[4] is "result", not field 4.
    /// </summary>
    private static readonly string[] _cCEnforceGameOverResponseFieldNames = new string[] { "des", "entry_fee", "items", "player", "result", "title" };
    /// <summary>
    /// Wire tags aligned by index with the names above; each is the field number shifted left three
    /// bits plus the wire type, e.g. player is (2 &lt;&lt; 3) | 2 = 18 for a length-delimited
    /// message and result is (1 &lt;&lt; 3) | 0 = 8 for a varint.
    /// </summary>
    private static readonly uint[] _cCEnforceGameOverResponseFieldTags = new uint[] { 42, 24, 34, 18, 8, 50 };
    public static CCEnforceGameOverResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCEnforceGameOverResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCEnforceGameOverResponse ThisMessage {
      get { return this; }
    }
    
    private bool hasResult;
    private int result_;
    public const int ResultFieldNumber = 1;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    private bool hasPlayer;
    private global::com.zenradex.proto.CCPlayer player_;
    public const int PlayerFieldNumber = 2;
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public global::com.zenradex.proto.CCPlayer Player {
      // Never returns null: an unset or cleared player yields CCPlayer.DefaultInstance, so
      // HasPlayer, not a null check, tells whether a player was set.
      get { return player_ ?? global::com.zenradex.proto.CCPlayer.DefaultInstance; }
    }
    
    private bool hasEntryFee;
    private long entryFee_;
    public const int EntryFeeFieldNumber = 3;
    public bool HasEntryFee {
      get { return hasEntryFee; }
    }
    public long EntryFee {
      get { return entryFee_; }
    }
    
    /// <summary>
    /// The repeated field has no has-flag; an empty list counts as absent. The list is frozen by
    /// MakeReadOnly once the message is built.
    /// </summary>
    private pbc::PopsicleList<global::com.zenradex.proto.CCItemEx> items_ = new pbc::PopsicleList<global::com.zenradex.proto.CCItemEx>();
    public const int ItemsFieldNumber = 4;
    public scg::IList<global::com.zenradex.proto.CCItemEx> ItemsList {
      get { return items_; }
    }
    public int ItemsCount {
      get { return items_.Count; }
    }
    public global::com.zenradex.proto.CCItemEx GetItems(int index) {
      return items_[index];
    }
    
    private bool hasDes;
    /// <summary>
    /// Strings start empty rather than null, so Des and Title can be read without checks even when
    /// their has-flags are false.
    /// </summary>
    private string des_ = string.Empty;
    public const int DesFieldNumber = 5;
    public bool HasDes {
      get { return hasDes; }
    }
    public string Des {
      get { return des_; }
    }
    
    private bool hasTitle;
    private string title_ = string.Empty;
    public const int TitleFieldNumber = 6;
    public bool HasTitle {
      get { return hasTitle; }
    }
    public string Title {
      get { return title_; }
    }
    
    /// <summary>
    /// Only the player sub-message is checked, and only when present; the items are not inspected
    /// here.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasPlayer) {
          if (!Player.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches the total size before any field is written.
      CalcSerializedSize();
      string[] field_names = _cCEnforceGameOverResponseFieldNames;
      // Fields are written in field-number order 1 to 6 and only when set; each name argument
      // comes from the sorted names array by its index.
      if (hasResult) {
        output.WriteInt32(1, field_names[4], Result);
      }
      if (hasPlayer) {
        output.WriteMessage(2, field_names[3], Player);
      }
      if (hasEntryFee) {
        output.WriteInt64(3, field_names[1], EntryFee);
      }
      // Writes the whole list in one call; an empty list writes nothing.
      if (items_.Count > 0) {
        output.WriteMessageArray(4, field_names[2], items_);
      }
      if (hasDes) {
        output.WriteString(5, field_names[0], Des);
      }
      if (hasTitle) {
        output.WriteString(6, field_names[5], Title);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; a real size is zero or more, so the sentinel cannot
    /// clash with it.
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
    /// Sums each set field's tagged encoded size plus one entry per item and stores the total; a
    /// message with nothing set has size 0, which is cached too.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (hasPlayer) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, Player);
      }
      if (hasEntryFee) {
        size += pb::CodedOutputStream.ComputeInt64Size(3, EntryFee);
      }
      foreach (global::com.zenradex.proto.CCItemEx element in ItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      if (hasDes) {
        size += pb::CodedOutputStream.ComputeStringSize(5, Des);
      }
      if (hasTitle) {
        size += pb::CodedOutputStream.ComputeStringSize(6, Title);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each set field, so unset fields leave it
      // unchanged; XOR makes the items' share independent of order, which still agrees with the
      // order-sensitive Equals.
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasPlayer) hash ^= player_.GetHashCode();
      if (hasEntryFee) hash ^= entryFee_.GetHashCode();
      foreach(global::com.zenradex.proto.CCItemEx i in items_)
        hash ^= i.GetHashCode();
      if (hasDes) hash ^= des_.GetHashCode();
      if (hasTitle) hash ^= title_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCEnforceGameOverResponse other = obj as CCEnforceGameOverResponse;
      if (other == null) return false;
      // Presence must match before values are compared, so an unset Result and one explicitly set
      // to 0 are unequal.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      if (hasEntryFee != other.hasEntryFee || (hasEntryFee && !entryFee_.Equals(other.entryFee_))) return false;
      // Items are compared pairwise in order after a count check, so the same items in a different
      // order are unequal.
      if(items_.Count != other.items_.Count) return false;
      for(int ix=0; ix < items_.Count; ix++)
        if(!items_[ix].Equals(other.items_[ix])) return false;
      if (hasDes != other.hasDes || (hasDes && !des_.Equals(other.des_))) return false;
      if (hasTitle != other.hasTitle || (hasTitle && !title_.Equals(other.title_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Each has-flag is passed along so unset fields can be left out of the text; the items list
      // is passed alone.
      PrintField("result", hasResult, result_, writer);
      PrintField("player", hasPlayer, player_, writer);
      PrintField("entry_fee", hasEntryFee, entryFee_, writer);
      PrintField("items", items_, writer);
      PrintField("des", hasDes, des_, writer);
      PrintField("title", hasTitle, title_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload merges the input into a fresh builder and finishes with BuildParsed;
    /// the registry variants pass the registry on to sub-message and unknown-field parsing.
    /// </summary>
    public static CCEnforceGameOverResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCEnforceGameOverResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCEnforceGameOverResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCEnforceGameOverResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCEnforceGameOverResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCEnforceGameOverResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first, so several messages can follow one another in one stream.
    /// </summary>
    public static CCEnforceGameOverResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCEnforceGameOverResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCEnforceGameOverResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCEnforceGameOverResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the items list in place and returns the same instance; the other fields have no
    /// setters on the message itself.
    /// </summary>
    private CCEnforceGameOverResponse MakeReadOnly() {
      items_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder wraps this instance without copying; the builder copies it only on its first
    /// change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCEnforceGameOverResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<CCEnforceGameOverResponse, Builder> {
      private bool resultIsReadOnly;
      /// <summary>
      /// The message being edited; while resultIsReadOnly is true it may be shared with
      /// DefaultInstance or a built message and must not be mutated.
      /// </summary>
      private CCEnforceGameOverResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCEnforceGameOverResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step run before every mutation: it replaces a shared read-only result with a
      /// new message holding the same values. The flag is cleared before MergeFrom because
      /// MergeFrom calls PrepareBuilder again, which would otherwise recurse; when original is
      /// DefaultInstance, MergeFrom returns at once and the copy stays empty.
      /// </summary>
      private CCEnforceGameOverResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCEnforceGameOverResponse original = result;
          result = new CCEnforceGameOverResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCEnforceGameOverResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets by pointing back at DefaultInstance instead of clearing fields, so nothing is
      /// allocated until the next change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a mutable one is copied through
      /// MergeFrom so edits to either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCEnforceGameOverResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCEnforceGameOverResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only and freezes it, so later edits on this builder copy it first and
      /// the returned message stays unchanged; IsInitialized is not checked, and calling it twice
      /// without edits returns the same instance.
      /// </summary>
      public override CCEnforceGameOverResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Sends a message of this type to the typed merge and hands any other kind to the base
      /// class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCEnforceGameOverResponse) {
          return MergeFrom((CCEnforceGameOverResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merges field by field: set scalars and strings overwrite, a set player is merged through
      /// MergePlayer, and items are appended after the existing ones. Merging DefaultInstance is
      /// caught by reference before PrepareBuilder, so it never forces a copy.
      /// </summary>
      public override Builder MergeFrom(CCEnforceGameOverResponse other) {
        if (other == global::com.zenradex.proto.CCEnforceGameOverResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasPlayer) {
          MergePlayer(other.Player);
        }
        if (other.HasEntryFee) {
          EntryFee = other.EntryFee;
        }
        if (other.items_.Count != 0) {
          result.items_.Add(other.items_);
        }
        if (other.HasDes) {
          Des = other.Des;
        }
        if (other.HasTitle) {
          Title = other.Title;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag returns false at the end of input and dispatches each to its
      /// field; tags not listed go to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a name comes from name-based input; the name is looked up in the sorted
          // names array and mapped to its tag, e.g. "entry_fee" at index 1 gives 24, while unknown
          // names go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCEnforceGameOverResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCEnforceGameOverResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Zero is never a valid wire tag, so it is rejected.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group, so control returns
              // to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The read fills the field through ref and returns whether a value was read, which
              // becomes the has-flag.
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
            case 18: {
              // A player seen again is merged into the one already parsed rather than replacing
              // it, following the protocol buffer rule for repeated occurrences of a sub-message
              // field.
              global::com.zenradex.proto.CCPlayer.Builder subBuilder = global::com.zenradex.proto.CCPlayer.CreateBuilder();
              if (result.hasPlayer) {
                subBuilder.MergeFrom(Player);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Player = subBuilder.BuildPartial();
              break;
            }
            case 24: {
              result.hasEntryFee = input.ReadInt64(ref result.entryFee_);
              break;
            }
            case 34: {
              // Appends every parsed item to the existing list, so items from several occurrences
              // or earlier merges accumulate.
              input.ReadMessageArray(tag, field_name, result.items_, global::com.zenradex.proto.CCItemEx.DefaultInstance, extensionRegistry);
              break;
            }
            case 42: {
              result.hasDes = input.ReadString(ref result.des_);
              break;
            }
            case 50: {
              result.hasTitle = input.ReadString(ref result.title_);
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
      /// Every setter runs PrepareBuilder first so a shared result is copied before it changes.
      /// </summary>
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Clearing restores the type default and drops the has-flag, so the field is left out of
      /// size, output, hash and Equals.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = 0;
        return this;
      }
      
      public bool HasPlayer {
        get { return result.hasPlayer; }
      }
      public global::com.zenradex.proto.CCPlayer Player {
        get { return result.Player; }
        set { SetPlayer(value); }
      }
      public Builder SetPlayer(global::com.zenradex.proto.CCPlayer value) {
        // Null is rejected up front; an unset player is expressed with ClearPlayer instead.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPlayer = true;
        result.player_ = value;
        return this;
      }
      public Builder SetPlayer(global::com.zenradex.proto.CCPlayer.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPlayer = true;
        result.player_ = builderForValue.Build();
        return this;
      }
      public Builder MergePlayer(global::com.zenradex.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // When a non-default player is already set, the new one is merged into a copy of it;
        // otherwise the new one simply takes its place.
        if (result.hasPlayer &&
            result.player_ != global::com.zenradex.proto.CCPlayer.DefaultInstance) {
            result.player_ = global::com.zenradex.proto.CCPlayer.CreateBuilder(result.player_).MergeFrom(value).BuildPartial();
        } else {
          result.player_ = value;
        }
        result.hasPlayer = true;
        return this;
      }
      public Builder ClearPlayer() {
        PrepareBuilder();
        result.hasPlayer = false;
        // Stores null rather than the default instance; the Player getter maps it back to
        // CCPlayer.DefaultInstance.
        result.player_ = null;
        return this;
      }
      
      public bool HasEntryFee {
        get { return result.hasEntryFee; }
      }
      public long EntryFee {
        get { return result.EntryFee; }
        set { SetEntryFee(value); }
      }
      public Builder SetEntryFee(long value) {
        PrepareBuilder();
        result.hasEntryFee = true;
        result.entryFee_ = value;
        return this;
      }
      public Builder ClearEntryFee() {
        PrepareBuilder();
        result.hasEntryFee = false;
        result.entryFee_ = 0L;
        return this;
      }
      
      public pbc::IPopsicleList<global::com.zenradex.proto.CCItemEx> ItemsList {
        // Calls PrepareBuilder because callers may change the returned live list, which must not
        // be the frozen list of a shared message.
        get { return PrepareBuilder().items_; }
      }
      public int ItemsCount {
        // Reads need no copy, so the count and GetItems go straight to the current result.
        get { return result.ItemsCount; }
      }
      public global::com.zenradex.proto.CCItemEx GetItems(int index) {
        return result.GetItems(index);
      }
      /// <summary>
      /// Replaces an existing slot, so index must lie within the current count.
      /// </summary>
      public Builder SetItems(int index, global::com.zenradex.proto.CCItemEx value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_[index] = value;
        return this;
      }
      public Builder SetItems(int index, global::com.zenradex.proto.CCItemEx.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddItems(global::com.zenradex.proto.CCItemEx value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_.Add(value);
        return this;
      }
      public Builder AddItems(global::com.zenradex.proto.CCItemEx.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeItems(scg::IEnumerable<global::com.zenradex.proto.CCItemEx> values) {
        PrepareBuilder();
        // Appends all values after the current items.
        result.items_.Add(values);
        return this;
      }
      public Builder ClearItems() {
        PrepareBuilder();
        result.items_.Clear();
        return this;
      }
      
      public bool HasDes {
        get { return result.hasDes; }
      }
      public string Des {
        get { return result.Des; }
        set { SetDes(value); }
      }
      /// <summary>
      /// Null strings are refused; ClearDes resets the field to empty and unset.
      /// </summary>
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
        result.des_ = string.Empty;
        return this;
      }
      
      public bool HasTitle {
        get { return result.hasTitle; }
      }
      public string Title {
        get { return result.Title; }
        set { SetTitle(value); }
      }
      public Builder SetTitle(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTitle = true;
        result.title_ = value;
        return this;
      }
      public Builder ClearTitle() {
        PrepareBuilder();
        result.hasTitle = false;
        result.title_ = string.Empty;
        return this;
      }
    }
    static CCEnforceGameOverResponse() {
      // Reading PoolProto.Descriptor forces that class's static initializer to run before this
      // type is first used; the comparison result is discarded.
      object.ReferenceEquals(PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
