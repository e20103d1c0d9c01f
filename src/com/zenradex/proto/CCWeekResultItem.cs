/*
 * Holds an optional signed 64-bit player_num (field 1) as an immutable protobuf lite message,
 * written and sized only when its has-flag is set. The Builder starts on the shared default
 * instance marked read-only and copies it on the first change. BuildPartial returns the instance
 * without copying and marks it read-only again, so neither returned messages nor the default are
 * ever altered.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCWeekResultItem : pb::GeneratedMessageLite<CCWeekResultItem, CCWeekResultItem.Builder> {
    private CCWeekResultItem() { }
    private static readonly CCWeekResultItem defaultInstance = new CCWeekResultItem();
    public static CCWeekResultItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    private bool hasPlayerNum;
    private long playerNum_;
    public bool HasPlayerNum {
      get { return hasPlayerNum; }
    }
    public long PlayerNum {
      get { return playerNum_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasPlayerNum) {
        output.WriteInt64(1, "player_num", PlayerNum);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; the cached size is never reset, which holds only because an
    /// instance stops changing once a Builder hands it out.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasPlayerNum) {
          // Tag byte plus varint: a value of 300 takes 1 + 2 = 3 bytes, and any negative value 1 +
          // 10 = 11.
          size += pb::CodedOutputStream.ComputeInt64Size(1, PlayerNum);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCWeekResultItem, Builder> {
      private bool resultIsReadOnly;
      private CCWeekResultItem result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      private CCWeekResultItem PrepareBuilder() {
        if (resultIsReadOnly) {
          CCWeekResultItem original = result;
          result = new CCWeekResultItem();
          // Cleared before MergeFrom, which calls PrepareBuilder again; if the flag were still
          // set, that call would copy once more and recurse without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override CCWeekResultItem BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      public override Builder MergeFrom(CCWeekResultItem other) {
        // Reference check: merging the empty default would add nothing, so it returns before
        // forcing a copy.
        if (other == global::com.zenradex.proto.CCWeekResultItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasPlayerNum) {
          SetPlayerNum(other.PlayerNum);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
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
            // Tag 8 is field 1 with wire type 0 (varint); player_num sent with any other wire type
            // falls to default as an unknown field.
            case 8: {
              result.hasPlayerNum = input.ReadInt64(ref result.playerNum_);
              break;
            }
          }
        }
        return this;
      }
      
      public Builder SetPlayerNum(long value) {
        PrepareBuilder();
        result.hasPlayerNum = true;
        result.playerNum_ = value;
        return this;
      }
    }
  }
}
