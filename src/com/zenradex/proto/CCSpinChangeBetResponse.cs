/*
 * Carries two optional int32 values, Result as field 1 and Bet as field 2, and turns them into and
 * out of protobuf wire bytes. A message is made through the nested Builder. The Builder starts out
 * pointing at the shared empty DefaultInstance and copies it only on the first change, so neither
 * that instance nor one already handed out by BuildPartial is altered later. ParseFrom feeds bytes
 * through the Builder's tag loop, while WriteTo and SerializedSize walk the same has-flags in
 * field order.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCSpinChangeBetResponse : pb::GeneratedMessageLite<CCSpinChangeBetResponse, CCSpinChangeBetResponse.Builder> {
    private CCSpinChangeBetResponse() { }
    private static readonly CCSpinChangeBetResponse defaultInstance = new CCSpinChangeBetResponse();
    public static CCSpinChangeBetResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// The flag separates unset from zero: after SetResult(0) the field is written as two bytes,
    /// while an unset field writes nothing and reads back as 0.
    /// </summary>
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    private bool hasBet;
    private int bet_;
    public bool HasBet {
      get { return hasBet; }
    }
    public int Bet {
      get { return bet_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasResult) {
        output.WriteInt32(1, "result", Result);
      }
      if (hasBet) {
        output.WriteInt32(2, "bet", Bet);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasResult) {
          // Tags for fields 1 to 15 take one byte, so Result = 5 adds 2 bytes and Result = 300
          // adds 3; a negative int32 is sign-extended to a ten-byte varint and adds 11.
          size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
        }
        if (hasBet) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Bet);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static CCSpinChangeBetResponse ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCSpinChangeBetResponse, Builder> {
      private bool resultIsReadOnly;
      private CCSpinChangeBetResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      private CCSpinChangeBetResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCSpinChangeBetResponse original = result;
          result = new CCSpinChangeBetResponse();
          resultIsReadOnly = false;
          // The read-only flag is cleared above this call on purpose: MergeFrom and the setters it
          // reaches call PrepareBuilder again, and with the flag still set each call would make
          // another copy and recurse without end.
          MergeFrom(original);
        }
        return result;
      }
      
      public override CCSpinChangeBetResponse BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      public override Builder MergeFrom(CCSpinChangeBetResponse other) {
        if (other == global::com.zenradex.proto.CCSpinChangeBetResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          SetResult(other.Result);
        }
        if (other.HasBet) {
          SetBet(other.Bet);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Each tag is field number times 8 plus wire type, so 8 is field 1 and 16 is field 2,
          // both varint; tag 0 is rejected, and a field seen twice keeps the later value.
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
            case 8: {
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
            case 16: {
              result.hasBet = input.ReadInt32(ref result.bet_);
              break;
            }
          }
        }
        return this;
      }
      
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      
      public Builder SetBet(int value) {
        PrepareBuilder();
        result.hasBet = true;
        result.bet_ = value;
        return this;
      }
    }
  }
}
