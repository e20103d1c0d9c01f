/*
 * Carries one optional int32, Turn (field 1), as a protocol buffers message and converts it to and
 * from the wire format. The nested Builder can start either from DefaultInstance or from an
 * existing message passed to CreateBuilder(prototype). In both cases the starting instance is held
 * read-only and copied before the first write. WriteTo writes Turn only when it is set, and
 * SerializedSize caches the matching byte count.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCCurPlayGameState : pb::GeneratedMessageLite<CCCurPlayGameState, CCCurPlayGameState.Builder> {
    private CCCurPlayGameState() { }
    /// <summary>
    /// Empty instance shared by plain builders. MergeFrom checks for it by reference and returns
    /// without work.
    /// </summary>
    private static readonly CCCurPlayGameState defaultInstance = new CCCurPlayGameState();
    public static CCCurPlayGameState DefaultInstance {
      get { return defaultInstance; }
    }
    
    private bool hasTurn;
    private int turn_;
    public bool HasTurn {
      get { return hasTurn; }
    }
    public int Turn {
      get { return turn_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasTurn) {
        output.WriteInt32(1, "turn", Turn);
      }
    }
    
    /// <summary>
    /// -1 is the "not computed" marker, because 0 is the size of an instance with Turn unset.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasTurn) {
          // Example: Turn 7 takes 2 bytes, tag 8 and one varint byte. Turn 200 takes 3 bytes,
          // because values from 128 up need a second varint byte.
          size += pb::CodedOutputStream.ComputeInt32Size(1, Turn);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// Starts a builder from an existing message. The prototype is held read-only, so the first
    /// setter copies it, and the prototype itself never changes.
    /// </summary>
    public static Builder CreateBuilder(CCCurPlayGameState prototype) {
      return new Builder(prototype);
    }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCCurPlayGameState, Builder> {
      private bool resultIsReadOnly;
      private CCCurPlayGameState result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom without copying it. Marking it read-only makes PrepareBuilder copy it
      /// before any write.
      /// </summary>
      internal Builder(CCCurPlayGameState cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// When result is the prototype from CreateBuilder(prototype), its Turn is carried into the
      /// fresh copy through MergeFrom. Clearing the flag first keeps the nested PrepareBuilder call
      /// from copying again.
      /// </summary>
      private CCCurPlayGameState PrepareBuilder() {
        if (resultIsReadOnly) {
          CCCurPlayGameState original = result;
          result = new CCCurPlayGameState();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Marks the result read-only so that further setter calls start a new copy and leave the
      /// returned message unchanged.
      /// </summary>
      public override CCCurPlayGameState BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      public override Builder MergeFrom(CCCurPlayGameState other) {
        if (other == global::com.zenradex.proto.CCCurPlayGameState.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTurn) {
          SetTurn(other.Turn);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // Loops until ReadTag reports end of input. Tag 8 (field 1, varint) sets Turn, a repeated
        // Turn overwrites the earlier one, and tag 0 throws.
        while (input.ReadTag(out tag, out field_name)) {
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
              result.hasTurn = input.ReadInt32(ref result.turn_);
              break;
            }
          }
        }
        return this;
      }
      
      public Builder SetTurn(int value) {
        PrepareBuilder();
        result.hasTurn = true;
        result.turn_ = value;
        return this;
      }
    }
  }
}
