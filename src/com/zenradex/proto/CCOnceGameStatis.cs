/*
 * A protocol buffers lite message holds six optional 32-bit integer counters, and its nested
 * Builder creates and fills instances. Data enters through the Builder: setters and
 * MergeFrom(message) copy values, and MergeFrom(ICodedInputStream) reads tagged varints, setting
 * each value field together with its has-flag. BuildPartial freezes the builder's result, and the
 * static ParseFrom helpers chain CreateBuilder, MergeFrom and BuildParsed. On output, WriteTo
 * emits only fields whose has-flag is set, in field-number order. Equality and hashing also look
 * only at set fields, so an unset field and a field set to zero are not equal.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCOnceGameStatis : pb::GeneratedMessageLite<CCOnceGameStatis, CCOnceGameStatis.Builder> {
    private CCOnceGameStatis() { }
    /// <summary>
    /// This shared empty instance has every has-flag false. MakeReadOnly returns it unchanged, so
    /// builders point at it and copy it only before their first write.
    /// </summary>
    private static readonly CCOnceGameStatis defaultInstance = new CCOnceGameStatis().MakeReadOnly();
    /// <summary>
    /// The names are in ordinal sorted order, which Array.BinarySearch in the stream parser
    /// requires. Each index lines up with the tag at the same index in the array below.
    /// </summary>
    private static readonly string[] _cCOnceGameStatisFieldNames = new string[] { "bank_shoot_cnt", "comb_cnt", "combintion_shoot_cnt", "n_in_one_cnt", "pot", "shoot_cnt" };
    /// <summary>
    /// Each tag is the field number shifted left by three with wire type 0 (varint). For example,
    /// bank_shoot_cnt is field 5, and 5 &lt;&lt; 3 = 40.
    /// </summary>
    private static readonly uint[] _cCOnceGameStatisFieldTags = new uint[] { 40, 16, 32, 24, 8, 48 };
    
    public const int PotFieldNumber = 1;
    /// <summary>
    /// Each field pairs a has-flag with a value. Pot returns pot_ (0 by default) even when unset,
    /// so only HasPot tells "not sent" apart from "sent as 0".
    /// </summary>
    private bool hasPot;
    private int pot_;
    public bool HasPot {
      get { return hasPot; }
    }
    public int Pot {
      get { return pot_; }
    }
    
    public const int CombCntFieldNumber = 2;
    private bool hasCombCnt;
    private int combCnt_;
    public bool HasCombCnt {
      get { return hasCombCnt; }
    }
    public int CombCnt {
      get { return combCnt_; }
    }
    
    public const int NInOneCntFieldNumber = 3;
    private bool hasNInOneCnt;
    private int nInOneCnt_;
    public bool HasNInOneCnt {
      get { return hasNInOneCnt; }
    }
    public int NInOneCnt {
      get { return nInOneCnt_; }
    }
    
    public const int CombintionShootCntFieldNumber = 4;
    private bool hasCombintionShootCnt;
    private int combintionShootCnt_;
    public bool HasCombintionShootCnt {
      get { return hasCombintionShootCnt; }
    }
    public int CombintionShootCnt {
      get { return combintionShootCnt_; }
    }
    
    public const int BankShootCntFieldNumber = 5;
    private bool hasBankShootCnt;
    private int bankShootCnt_;
    public bool HasBankShootCnt {
      get { return hasBankShootCnt; }
    }
    public int BankShootCnt {
      get { return bankShootCnt_; }
    }
    
    public const int ShootCntFieldNumber = 6;
    private bool hasShootCnt;
    private int shootCnt_;
    public bool HasShootCnt {
      get { return hasShootCnt; }
    }
    public int ShootCnt {
      get { return shootCnt_; }
    }
    
    public static CCOnceGameStatis DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCOnceGameStatis DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCOnceGameStatis ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// No field is required, so this message never reports itself as uninitialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // This fills memoizedSerializedSize before the fields are written, and the returned size is
      // not used here.
      CalcSerializedSize();
      // The indexes are positions in the sorted name array, not field numbers. Field 1 "pot", for
      // example, is index 4.
      string[] field_names = _cCOnceGameStatisFieldNames;
      if (hasPot) {
        output.WriteInt32(1, field_names[4], Pot);
      }
      if (hasCombCnt) {
        output.WriteInt32(2, field_names[1], CombCnt);
      }
      if (hasNInOneCnt) {
        output.WriteInt32(3, field_names[3], NInOneCnt);
      }
      if (hasCombintionShootCnt) {
        output.WriteInt32(4, field_names[2], CombintionShootCnt);
      }
      if (hasBankShootCnt) {
        output.WriteInt32(5, field_names[0], BankShootCnt);
      }
      if (hasShootCnt) {
        output.WriteInt32(6, field_names[5], ShootCnt);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed. A real size is never negative, so the sentinel cannot
    /// clash with one.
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
    /// Each set field adds the size of its tag plus the varint of its value. Pot = 300, for
    /// example, costs 1 tag byte plus 2 varint bytes, so 3 bytes. Under the protobuf int32 encoding
    /// a negative value takes 10 varint bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasPot) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Pot);
      }
      if (hasCombCnt) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, CombCnt);
      }
      if (hasNInOneCnt) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, NInOneCnt);
      }
      if (hasCombintionShootCnt) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, CombintionShootCnt);
      }
      if (hasBankShootCnt) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, BankShootCnt);
      }
      if (hasShootCnt) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, ShootCnt);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // The hash starts from the type's hash and XORs in the hash of each set value, which for an
      // int is the value itself. Because XOR is order-free, swapping values between two fields
      // gives the same hash while Equals still tells the two apart.
      int hash = GetType().GetHashCode();
      if (hasPot) hash ^= pot_.GetHashCode();
      if (hasCombCnt) hash ^= combCnt_.GetHashCode();
      if (hasNInOneCnt) hash ^= nInOneCnt_.GetHashCode();
      if (hasCombintionShootCnt) hash ^= combintionShootCnt_.GetHashCode();
      if (hasBankShootCnt) hash ^= bankShootCnt_.GetHashCode();
      if (hasShootCnt) hash ^= shootCnt_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two instances are equal only when the same fields are set and each set field holds the same
    /// value. Values of unset fields are ignored.
    /// </summary>
    public override bool Equals(object obj) {
      CCOnceGameStatis other = obj as CCOnceGameStatis;
      if (other == null) return false;
      if (hasPot != other.hasPot || (hasPot && !pot_.Equals(other.pot_))) return false;
      if (hasCombCnt != other.hasCombCnt || (hasCombCnt && !combCnt_.Equals(other.combCnt_))) return false;
      if (hasNInOneCnt != other.hasNInOneCnt || (hasNInOneCnt && !nInOneCnt_.Equals(other.nInOneCnt_))) return false;
      if (hasCombintionShootCnt != other.hasCombintionShootCnt || (hasCombintionShootCnt && !combintionShootCnt_.Equals(other.combintionShootCnt_))) return false;
      if (hasBankShootCnt != other.hasBankShootCnt || (hasBankShootCnt && !bankShootCnt_.Equals(other.bankShootCnt_))) return false;
      if (hasShootCnt != other.hasShootCnt || (hasShootCnt && !shootCnt_.Equals(other.shootCnt_))) return false;
      return true;
    }
    
    /// <summary>
    /// The has-flag goes to PrintField along with the value, and the text uses the wire field names
    /// rather than the property names.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("pot", hasPot, pot_, writer);
      PrintField("comb_cnt", hasCombCnt, combCnt_, writer);
      PrintField("n_in_one_cnt", hasNInOneCnt, nInOneCnt_, writer);
      PrintField("combintion_shoot_cnt", hasCombintionShootCnt, combintionShootCnt_, writer);
      PrintField("bank_shoot_cnt", hasBankShootCnt, bankShootCnt_, writer);
      PrintField("shoot_cnt", hasShootCnt, shootCnt_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload builds a fresh builder, merges the input into it and finishes with
    /// BuildParsed, so the caller receives a message that nothing else holds.
    /// </summary>
    public static CCOnceGameStatis ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCOnceGameStatis ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCOnceGameStatis ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCOnceGameStatis ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCOnceGameStatis ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCOnceGameStatis ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCOnceGameStatis ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCOnceGameStatis ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCOnceGameStatis ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCOnceGameStatis ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// This returns the same object. Whether a message may still change is tracked only by the
    /// owning builder's resultIsReadOnly flag.
    /// </summary>
    private CCOnceGameStatis MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCOnceGameStatis prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCOnceGameStatis, Builder> {
      /// <summary>
      /// This flag is true while result may be shared: the default instance, a prototype, or a
      /// message already handed out by BuildPartial. Any write must copy result first.
      /// </summary>
      private bool resultIsReadOnly;
      private CCOnceGameStatis result;
      
      /// <summary>
      /// A new builder shares the default instance and allocates nothing until the first setter or
      /// merge.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// The prototype is shared, not copied, until PrepareBuilder runs on the first write.
      /// </summary>
      internal Builder(CCOnceGameStatis cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// This is copy-on-write. On the first mutation it swaps a shared result for a new instance
      /// and copies the original's set fields into it. The flag is cleared before MergeFrom, so the
      /// nested PrepareBuilder call in MergeFrom finds it false and does not recurse.
      /// </summary>
      private CCOnceGameStatis PrepareBuilder() {
        if (resultIsReadOnly) {
          CCOnceGameStatis original = result;
          result = new CCOnceGameStatis();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCOnceGameStatis MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// The builder goes back to the shared default without copying anything, so earlier built
      /// messages are left untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A mutable one is copied into a fresh
      /// builder, so later writes to either builder don't reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCOnceGameStatis DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCOnceGameStatis.DefaultInstance; }
      }
      
      /// <summary>
      /// Marking result read-only here means later setters copy it first, so the returned message
      /// stays unchanged. A second call with no writes in between returns the same instance.
      /// </summary>
      public override CCOnceGameStatis BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCOnceGameStatis) {
          return MergeFrom((CCOnceGameStatis) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCOnceGameStatis other) {
        // This compares references, so the shortcut applies only to the shared default instance,
        // which has nothing set. In every case only fields set in other overwrite the builder's
        // values.
        if (other == global::com.zenradex.proto.CCOnceGameStatis.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasPot) {
          Pot = other.Pot;
        }
        if (other.HasCombCnt) {
          CombCnt = other.CombCnt;
        }
        if (other.HasNInOneCnt) {
          NInOneCnt = other.NInOneCnt;
        }
        if (other.HasCombintionShootCnt) {
          CombintionShootCnt = other.CombintionShootCnt;
        }
        if (other.HasBankShootCnt) {
          BankShootCnt = other.BankShootCnt;
        }
        if (other.HasShootCnt) {
          ShootCnt = other.ShootCnt;
        }
        return this;
      }
      
      /// <summary>
      /// No extensions are registered, so the empty registry is used.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// ReadTag returns false at end of input. A tag of 0 that comes with a field name is looked
      /// up by name and turned into its wire tag, and unknown names go to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCOnceGameStatisFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCOnceGameStatisFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A tag of 0 with no name matched no field and is rejected as invalid.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message while it is nested as a group, and control
              // returns to the caller without reading further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // When a field appears more than once, each read overwrites the last, so the final
            // value wins.
            case 8: {
              // The bool returned by ReadInt32 becomes the has-flag directly.
              result.hasPot = input.ReadInt32(ref result.pot_);
              break;
            }
            case 16: {
              result.hasCombCnt = input.ReadInt32(ref result.combCnt_);
              break;
            }
            case 24: {
              result.hasNInOneCnt = input.ReadInt32(ref result.nInOneCnt_);
              break;
            }
            case 32: {
              result.hasCombintionShootCnt = input.ReadInt32(ref result.combintionShootCnt_);
              break;
            }
            case 40: {
              result.hasBankShootCnt = input.ReadInt32(ref result.bankShootCnt_);
              break;
            }
            case 48: {
              result.hasShootCnt = input.ReadInt32(ref result.shootCnt_);
              break;
            }
          }
        }
        
        
        // Reaching here means the input ran out. Since no field is required, nothing is checked
        // for completeness.
        return this;
      }
      
      
      public bool HasPot {
        get { return result.hasPot; }
      }
      public int Pot {
        get { return result.Pot; }
        set { SetPot(value); }
      }
      /// <summary>
      /// PrepareBuilder runs before the write so that a shared default, a prototype or an already
      /// built message is never changed in place.
      /// </summary>
      public Builder SetPot(int value) {
        PrepareBuilder();
        result.hasPot = true;
        result.pot_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value, so Pot reads 0 again and WriteTo leaves the
      /// field out.
      /// </summary>
      public Builder ClearPot() {
        PrepareBuilder();
        result.hasPot = false;
        result.pot_ = 0;
        return this;
      }
      
      public bool HasCombCnt {
        get { return result.hasCombCnt; }
      }
      public int CombCnt {
        get { return result.CombCnt; }
        set { SetCombCnt(value); }
      }
      public Builder SetCombCnt(int value) {
        PrepareBuilder();
        result.hasCombCnt = true;
        result.combCnt_ = value;
        return this;
      }
      public Builder ClearCombCnt() {
        PrepareBuilder();
        result.hasCombCnt = false;
        result.combCnt_ = 0;
        return this;
      }
      
      public bool HasNInOneCnt {
        get { return result.hasNInOneCnt; }
      }
      public int NInOneCnt {
        get { return result.NInOneCnt; }
        set { SetNInOneCnt(value); }
      }
      public Builder SetNInOneCnt(int value) {
        PrepareBuilder();
        result.hasNInOneCnt = true;
        result.nInOneCnt_ = value;
        return this;
      }
      public Builder ClearNInOneCnt() {
        PrepareBuilder();
        result.hasNInOneCnt = false;
        result.nInOneCnt_ = 0;
        return this;
      }
      
      public bool HasCombintionShootCnt {
        get { return result.hasCombintionShootCnt; }
      }
      public int CombintionShootCnt {
        get { return result.CombintionShootCnt; }
        set { SetCombintionShootCnt(value); }
      }
      public Builder SetCombintionShootCnt(int value) {
        PrepareBuilder();
        result.hasCombintionShootCnt = true;
        result.combintionShootCnt_ = value;
        return this;
      }
      public Builder ClearCombintionShootCnt() {
        PrepareBuilder();
        result.hasCombintionShootCnt = false;
        result.combintionShootCnt_ = 0;
        return this;
      }
      
      public bool HasBankShootCnt {
        get { return result.hasBankShootCnt; }
      }
      public int BankShootCnt {
        get { return result.BankShootCnt; }
        set { SetBankShootCnt(value); }
      }
      public Builder SetBankShootCnt(int value) {
        PrepareBuilder();
        result.hasBankShootCnt = true;
        result.bankShootCnt_ = value;
        return this;
      }
      public Builder ClearBankShootCnt() {
        PrepareBuilder();
        result.hasBankShootCnt = false;
        result.bankShootCnt_ = 0;
        return this;
      }
      
      public bool HasShootCnt {
        get { return result.hasShootCnt; }
      }
      public int ShootCnt {
        get { return result.ShootCnt; }
        set { SetShootCnt(value); }
      }
      public Builder SetShootCnt(int value) {
        PrepareBuilder();
        result.hasShootCnt = true;
        result.shootCnt_ = value;
        return this;
      }
      public Builder ClearShootCnt() {
        PrepareBuilder();
        result.hasShootCnt = false;
        result.shootCnt_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading PoolProto.Descriptor makes PoolProto's static initialization run before this type is
    /// first used. The comparison result itself is discarded.
    /// </summary>
    static CCOnceGameStatis() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
}
