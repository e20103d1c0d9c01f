/*
 * Holds a message of three optional int32 fields (pot, comb, n_in_one) and two optional bool
 * fields, each with a presence flag. It converts the message to and from the protocol buffer wire
 * format through the Google.ProtocolBuffers lite runtime. Callers cannot change a CCPotStatus; all
 * changes go through its nested Builder, which shares an instance until the first write and then
 * copies it. Parsing runs ParseFrom, then Builder.MergeFrom on the stream, then BuildParsed;
 * writing runs WriteTo, which first fills the cached size. Presence flags, not values, decide what
 * is written, hashed, compared and merged.
 */
using pb = global::Google.ProtocolBuffers;

#region Designer generated code

namespace com.zenradex.proto {
  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCPotStatus : pb::GeneratedMessageLite<CCPotStatus, CCPotStatus.Builder> {
    /// <summary>
    /// Shared empty instance in which every presence flag is false. Fresh and cleared builders
    /// point at it, and Builder.MergeFrom compares against it by reference to skip work.
    /// </summary>
    private static readonly CCPotStatus defaultInstance = new CCPotStatus().MakeReadOnly();
    /// <summary>
    /// Names must stay in ordinal sorted order because MergeFrom binary-searches them. Each name's
    /// tag sits at the same index in the next array, so "comb" maps to 16 and "pot" to 8.
    /// </summary>
    private static readonly string[] _cCPotStatusFieldNames = new string[] { "comb", "has_bank_shooted", "has_combintion_shooted", "n_in_one", "pot" };
    /// <summary>
    /// Each tag is the field number shifted left three bits, with wire type 0 (varint) in the low
    /// bits: pot is 1&lt;&lt;3 = 8 and has_bank_shooted is 5&lt;&lt;3 = 40. These values must match
    /// the case labels in Builder.MergeFrom.
    /// </summary>
    private static readonly uint[] _cCPotStatusFieldTags = new uint[] { 16, 40, 32, 24, 8 };

    private CCPotStatus() {}
    
    public static CCPotStatus DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCPotStatus DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCPotStatus ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Reading PoolProto.Descriptor runs that type's static initialization before this class is
    /// used; the comparison result is discarded.
    /// </summary>
    static CCPotStatus() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
    
    /// <summary>
    /// Each field pairs a value with a has-flag, because the value alone can't tell an unset field
    /// from one set to 0 or false.
    /// </summary>
    public const int PotFieldNumber = 1;
    private bool hasPot;
    private int pot_;
    public bool HasPot {
      get { return hasPot; }
    }
    public int Pot {
      get { return pot_; }
    }
    
    public const int CombFieldNumber = 2;
    private bool hasComb;
    private int comb_;
    public bool HasComb {
      get { return hasComb; }
    }
    public int Comb {
      get { return comb_; }
    }
    
    public const int NInOneFieldNumber = 3;
    private bool hasNInOne;
    private int nInOne_;
    public bool HasNInOne {
      get { return hasNInOne; }
    }
    public int NInOne {
      get { return nInOne_; }
    }
    
    public const int HasCombintionShootedFieldNumber = 4;
    private bool hasHasCombintionShooted;
    private bool hasCombintionShooted_;
    public bool HasHasCombintionShooted {
      get { return hasHasCombintionShooted; }
    }
    public bool HasCombintionShooted {
      get { return hasCombintionShooted_; }
    }
    
    public const int HasBankShootedFieldNumber = 5;
    private bool hasHasBankShooted;
    private bool hasBankShooted_;
    public bool HasHasBankShooted {
      get { return hasHasBankShooted; }
    }
    public bool HasBankShooted {
      get { return hasBankShooted_; }
    }
    
    /// <summary>
    /// No field is required, so any instance counts as complete, including the default one.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order. The indexes into field_names follow the sorted
    /// name array, so pot uses index 4 and comb uses index 0; reordering that array would mean
    /// changing these indexes. Calling CalcSerializedSize first fills the size cache before any
    /// output is written.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCPotStatusFieldNames;
      if (hasPot) {
        output.WriteInt32(1, field_names[4], Pot);
      }
      if (hasComb) {
        output.WriteInt32(2, field_names[0], Comb);
      }
      if (hasNInOne) {
        output.WriteInt32(3, field_names[3], NInOne);
      }
      if (hasHasCombintionShooted) {
        output.WriteBool(4, field_names[2], HasCombintionShooted);
      }
      if (hasHasBankShooted) {
        output.WriteBool(5, field_names[1], HasBankShooted);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed. Any real size is 0 or more, so the marker can't be
    /// mistaken for a size.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) {
          return size;
        }
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the encoded size of present fields only, so an instance with nothing set has size 0.
    /// For example, pot = 1 alone takes one tag byte plus one varint byte, giving 2. A negative
    /// int32 is sign-extended to ten varint bytes, so pot = -1 alone gives 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      
      size = 0;
      if (hasPot) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Pot);
      }
      if (hasComb) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Comb);
      }
      if (hasNInOne) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, NInOne);
      }
      if (hasHasCombintionShooted) {
        size += pb::CodedOutputStream.ComputeBoolSize(4, HasCombintionShooted);
      }
      if (hasHasBankShooted) {
        size += pb::CodedOutputStream.ComputeBoolSize(5, HasBankShooted);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present field. Absent fields add nothing, so an
    /// unset field and one cleared to 0 hash alike. Equal values in two fields cancel out: pot = 5
    /// and comb = 5 together leave the type hash unchanged.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasPot) {
        hash ^= pot_.GetHashCode();
      }
      if (hasComb) {
        hash ^= comb_.GetHashCode();
      }
      if (hasNInOne) {
        hash ^= nInOne_.GetHashCode();
      }
      if (hasHasCombintionShooted) {
        hash ^= hasCombintionShooted_.GetHashCode();
      }
      if (hasHasBankShooted) {
        hash ^= hasBankShooted_.GetHashCode();
      }
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when each field has the same presence flag and, where present,
    /// the same value; the stored value of an absent field is not compared. Anything that is not a
    /// CCPotStatus gives false, including null.
    /// </summary>
    public override bool Equals(object obj) {
      CCPotStatus other = obj as CCPotStatus;
      if (other == null) return false;
      if (hasPot != other.hasPot || (hasPot && !pot_.Equals(other.pot_))) return false;
      if (hasComb != other.hasComb || (hasComb && !comb_.Equals(other.comb_))) return false;
      if (hasNInOne != other.hasNInOne || (hasNInOne && !nInOne_.Equals(other.nInOne_))) return false;
      if (hasHasCombintionShooted != other.hasHasCombintionShooted || (hasHasCombintionShooted && !hasCombintionShooted_.Equals(other.hasCombintionShooted_))) return false;
      if (hasHasBankShooted != other.hasHasBankShooted || (hasHasBankShooted && !hasBankShooted_.Equals(other.hasBankShooted_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints under the wire names in field-number order, passing each presence flag along with its
    /// value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("pot", hasPot, pot_, writer);
      PrintField("comb", hasComb, comb_, writer);
      PrintField("n_in_one", hasNInOne, nInOne_, writer);
      PrintField("has_combintion_shooted", hasHasCombintionShooted, hasCombintionShooted_, writer);
      PrintField("has_bank_shooted", hasHasBankShooted, hasBankShooted_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload starts a fresh builder from the default
    /// instance, merges the input into it and finishes with BuildParsed. The delimited forms read a
    /// length prefix first.
    /// </summary>
    public static CCPotStatus ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static CCPotStatus ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCPotStatus ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static CCPotStatus ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCPotStatus ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static CCPotStatus ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCPotStatus ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCPotStatus ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCPotStatus ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static CCPotStatus ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance, because read-only state lives in the builder's resultIsReadOnly
    /// flag rather than in the message.
    /// </summary>
    private CCPotStatus MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The new builder shares prototype and copies it only when first changed.
    /// </summary>
    public static Builder CreateBuilder(CCPotStatus prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCPotStatus, Builder> {
      /// <summary>
      /// True while result may be shared with other code (the default instance, a prototype or a
      /// built message), so it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private CCPotStatus result;
      
      public Builder() {
        result = CCPotStatus.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCPotStatus cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that every mutating method calls first. The flag is cleared before
      /// MergeFrom(original) runs, because that MergeFrom calls PrepareBuilder again; with the flag
      /// still set it would recurse without end. Copying from the default instance returns at once
      /// and leaves the new instance empty.
      /// </summary>
      private CCPotStatus PrepareBuilder() {
        if (resultIsReadOnly) {
          CCPotStatus original = result;
          result = new CCPotStatus();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Reading this forces a private copy, so the caller gets an instance the builder owns.
      /// </summary>
      protected override CCPotStatus MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of resetting each field, so clearing allocates
      /// nothing.
      /// </summary>
      public override Builder Clear() {
        result = CCPotStatus.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, since each copies before writing. A
      /// private result is copied into a new builder so that the two never write to the same
      /// instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCPotStatus DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCPotStatus.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and returns it. A later setter on this builder copies first, so
      /// the returned message never changes afterwards. Calling this twice with no change in
      /// between returns the same instance.
      /// </summary>
      public override CCPotStatus BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type go to the base class's merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCPotStatus) {
          return MergeFrom((CCPotStatus) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Overwrites only the fields present in other, so fields that other lacks keep this
      /// builder's values. Merging the default instance does nothing and doesn't trigger a copy.
      /// </summary>
      public override Builder MergeFrom(CCPotStatus other) {
        if (other == global::com.zenradex.proto.CCPotStatus.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasPot) {
          Pot = other.Pot;
        }
        if (other.HasComb) {
          Comb = other.Comb;
        }
        if (other.HasNInOne) {
          NInOne = other.NInOne;
        }
        if (other.HasHasCombintionShooted) {
          HasCombintionShooted = other.HasCombintionShooted;
        }
        if (other.HasHasBankShooted) {
          HasBankShooted = other.HasBankShooted;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag arrives. Fields absent from the input
      /// keep their current values, and a field that appears twice keeps the last value read.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from readers that identify fields by name. The name is
          // mapped to its tag through the sorted name array; an unknown name goes to
          // ParseUnknownField and is skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCPotStatusFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCPotStatusFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag that wasn't replaced by a name lookup is invalid and ends parsing with an
            // exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is parsed as a group inside another
              // message. Any other unrecognised tag goes to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The has-flag takes whatever ReadInt32 returns, so presence follows whether a value
              // was actually read.
              result.hasPot = input.ReadInt32(ref result.pot_);
              break;
            }
            case 16: {
              result.hasComb = input.ReadInt32(ref result.comb_);
              break;
            }
            case 24: {
              result.hasNInOne = input.ReadInt32(ref result.nInOne_);
              break;
            }
            case 32: {
              result.hasHasCombintionShooted = input.ReadBool(ref result.hasCombintionShooted_);
              break;
            }
            case 40: {
              result.hasHasBankShooted = input.ReadBool(ref result.hasBankShooted_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      /// <summary>
      /// Getters read result directly without PrepareBuilder, so reading never forces a copy.
      /// </summary>
      public bool HasPot {
        get { return result.hasPot; }
      }
      public int Pot {
        get { return result.Pot; }
        set { SetPot(value); }
      }
      public Builder SetPot(int value) {
        PrepareBuilder();
        result.hasPot = true;
        result.pot_ = value;
        return this;
      }
      /// <summary>
      /// Clearing sets the flag to false and the value back to 0, so the field is no longer
      /// written, hashed or compared.
      /// </summary>
      public Builder ClearPot() {
        PrepareBuilder();
        result.hasPot = false;
        result.pot_ = 0;
        return this;
      }
      
      public bool HasComb {
        get { return result.hasComb; }
      }
      public int Comb {
        get { return result.Comb; }
        set { SetComb(value); }
      }
      public Builder SetComb(int value) {
        PrepareBuilder();
        result.hasComb = true;
        result.comb_ = value;
        return this;
      }
      public Builder ClearComb() {
        PrepareBuilder();
        result.hasComb = false;
        result.comb_ = 0;
        return this;
      }
      
      public bool HasNInOne {
        get { return result.hasNInOne; }
      }
      public int NInOne {
        get { return result.NInOne; }
        set { SetNInOne(value); }
      }
      public Builder SetNInOne(int value) {
        PrepareBuilder();
        result.hasNInOne = true;
        result.nInOne_ = value;
        return this;
      }
      public Builder ClearNInOne() {
        PrepareBuilder();
        result.hasNInOne = false;
        result.nInOne_ = 0;
        return this;
      }
      
      public bool HasHasCombintionShooted {
        get { return result.hasHasCombintionShooted; }
      }
      public bool HasCombintionShooted {
        get { return result.HasCombintionShooted; }
        set { SetHasCombintionShooted(value); }
      }
      /// <summary>
      /// Setting false still marks the field present, so it is written as false rather than left
      /// out.
      /// </summary>
      public Builder SetHasCombintionShooted(bool value) {
        PrepareBuilder();
        result.hasHasCombintionShooted = true;
        result.hasCombintionShooted_ = value;
        return this;
      }
      public Builder ClearHasCombintionShooted() {
        PrepareBuilder();
        result.hasHasCombintionShooted = false;
        result.hasCombintionShooted_ = false;
        return this;
      }
      
      public bool HasHasBankShooted {
        get { return result.hasHasBankShooted; }
      }
      public bool HasBankShooted {
        get { return result.HasBankShooted; }
        set { SetHasBankShooted(value); }
      }
      public Builder SetHasBankShooted(bool value) {
        PrepareBuilder();
        result.hasHasBankShooted = true;
        result.hasBankShooted_ = value;
        return this;
      }
      public Builder ClearHasBankShooted() {
        PrepareBuilder();
        result.hasHasBankShooted = false;
        result.hasBankShooted_ = false;
        return this;
      }
    }
  }
  

  #endregion
  
}

#endregion Designer generated code
