/*
 * Holds a ranking reply as a protocol buffers lite message with three scalar fields and four
 * nested messages, two of type CCWeekResult and two of CCWeekRank, each paired with a presence
 * flag. Values are written only through the nested Builder, which works copy-on-write over a
 * possibly shared result. PrepareBuilder copies the result before the first change, and
 * BuildPartial hands it out and marks it shared again. WriteTo and SerializedSize cover only
 * fields whose flag is set. The stream MergeFrom reads wire tags back into the same flags and
 * fields, merging a nested message that appears more than once.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCRankResponse : pb::GeneratedMessageLite<CCRankResponse, CCRankResponse.Builder> {
    private CCRankResponse() { }
    /// <summary>
    /// The shared empty message has no presence flag set, so every getter returns its type's
    /// default. Builders start from it, and MergeFrom treats it as having nothing to merge.
    /// </summary>
    private static readonly CCRankResponse defaultInstance = new CCRankResponse();
    public static CCRankResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// Each field pairs a presence flag with its value, and the flag alone decides whether the
    /// field is serialized. A field explicitly set to 0 is still written, while an unset one
    /// produces no bytes.
    /// </summary>
    private bool hasLeftTime;
    private long leftTime_;
    public bool HasLeftTime {
      get { return hasLeftTime; }
    }
    public long LeftTime {
      get { return leftTime_; }
    }
    
    private bool hasPrizedState;
    private int prizedState_;
    public bool HasPrizedState {
      get { return hasPrizedState; }
    }
    public int PrizedState {
      get { return prizedState_; }
    }
    
    private bool hasLeagueLvChange;
    private bool leagueLvChange_;
    public bool HasLeagueLvChange {
      get { return hasLeagueLvChange; }
    }
    public bool LeagueLvChange {
      get { return leagueLvChange_; }
    }
    
    private bool hasCurWeekResult;
    /// <summary>
    /// Nested message fields stay null until set, and the getters below substitute the type's
    /// DefaultInstance so callers never receive null. HasCurWeekResult is therefore the only way to
    /// tell an unset field from one set to an empty message.
    /// </summary>
    private global::com.zenradex.proto.CCWeekResult curWeekResult_;
    public bool HasCurWeekResult {
      get { return hasCurWeekResult; }
    }
    public global::com.zenradex.proto.CCWeekResult CurWeekResult {
      get { return curWeekResult_ ?? global::com.zenradex.proto.CCWeekResult.DefaultInstance; }
    }
    
    private bool hasLastWeekResult;
    private global::com.zenradex.proto.CCWeekResult lastWeekResult_;
    public bool HasLastWeekResult {
      get { return hasLastWeekResult; }
    }
    public global::com.zenradex.proto.CCWeekResult LastWeekResult {
      get { return lastWeekResult_ ?? global::com.zenradex.proto.CCWeekResult.DefaultInstance; }
    }
    
    private bool hasCurWeekRank;
    private global::com.zenradex.proto.CCWeekRank curWeekRank_;
    public bool HasCurWeekRank {
      get { return hasCurWeekRank; }
    }
    public global::com.zenradex.proto.CCWeekRank CurWeekRank {
      get { return curWeekRank_ ?? global::com.zenradex.proto.CCWeekRank.DefaultInstance; }
    }
    
    private bool hasLastWeekRank;
    private global::com.zenradex.proto.CCWeekRank lastWeekRank_;
    public bool HasLastWeekRank {
      get { return hasLastWeekRank; }
    }
    public global::com.zenradex.proto.CCWeekRank LastWeekRank {
      get { return lastWeekRank_ ?? global::com.zenradex.proto.CCWeekRank.DefaultInstance; }
    }
    
    /// <summary>
    /// Writes the present fields in field-number order, 1 to 7, each with its number and wire name,
    /// and absent fields add nothing. SerializedSize sums exactly the same fields under the same
    /// conditions, so the two must be changed together.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasLeftTime) {
        output.WriteInt64(1, "left_time", LeftTime);
      }
      if (hasPrizedState) {
        output.WriteInt32(2, "prized_state", PrizedState);
      }
      if (hasLeagueLvChange) {
        output.WriteBool(3, "league_lv_change", LeagueLvChange);
      }
      if (hasCurWeekResult) {
        output.WriteMessage(4, "cur_week_result", CurWeekResult);
      }
      if (hasLastWeekResult) {
        output.WriteMessage(5, "last_week_result", LastWeekResult);
      }
      if (hasCurWeekRank) {
        output.WriteMessage(6, "cur_week_rank", CurWeekRank);
      }
      if (hasLastWeekRank) {
        output.WriteMessage(7, "last_week_rank", LastWeekRank);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet. A real size is never negative, so any other
    /// value is a cached result that later calls return without recounting.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasLeftTime) {
          // Example: a LeftTime of 300 costs one tag byte plus a two-byte varint, 3 bytes in all.
          // Int32 fields follow the same rule, except that a negative PrizedState such as -1 is
          // sign-extended to a ten-byte varint, giving 11.
          size += pb::CodedOutputStream.ComputeInt64Size(1, LeftTime);
        }
        if (hasPrizedState) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, PrizedState);
        }
        if (hasLeagueLvChange) {
          size += pb::CodedOutputStream.ComputeBoolSize(3, LeagueLvChange);
        }
        if (hasCurWeekResult) {
          // A message field costs one tag byte, a varint holding the length, and then the nested
          // message's own SerializedSize.
          size += pb::CodedOutputStream.ComputeMessageSize(4, CurWeekResult);
        }
        if (hasLastWeekResult) {
          size += pb::CodedOutputStream.ComputeMessageSize(5, LastWeekResult);
        }
        if (hasCurWeekRank) {
          size += pb::CodedOutputStream.ComputeMessageSize(6, CurWeekRank);
        }
        if (hasLastWeekRank) {
          size += pb::CodedOutputStream.ComputeMessageSize(7, LastWeekRank);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static CCRankResponse ParseFrom(byte[] data) {
      // Parses a complete byte array into a fresh builder, so every field read from the data
      // merges as described in the stream MergeFrom below.
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCRankResponse, Builder> {
      /// <summary>
      /// This is true while result may be shared, either because it is the default instance or
      /// because BuildPartial has already returned it. In that state result must not be written to
      /// directly.
      /// </summary>
      private bool resultIsReadOnly;
      private CCRankResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first. The flag is cleared before
      /// MergeFrom(original) so that MergeFrom's own PrepareBuilder call sees a writable result and
      /// does not copy again. When the original is the default instance, the merge returns at once
      /// and leaves a fresh empty message.
      /// </summary>
      private CCRankResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCRankResponse original = result;
          result = new CCRankResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Hands out the current result and marks it shared, so the next setter copies it instead of
      /// altering the message already returned.
      /// </summary>
      public override CCRankResponse BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      /// <summary>
      /// Scalars present in other overwrite ours, and absent ones are left untouched, so the merge
      /// works field by field rather than replacing the whole message.
      /// </summary>
      public override Builder MergeFrom(CCRankResponse other) {
        if (other == global::com.zenradex.proto.CCRankResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasLeftTime) {
          SetLeftTime(other.LeftTime);
        }
        if (other.HasPrizedState) {
          SetPrizedState(other.PrizedState);
        }
        if (other.HasLeagueLvChange) {
          SetLeagueLvChange(other.LeagueLvChange);
        }
        if (other.HasCurWeekResult) {
          // When both sides hold this nested message, the two are merged through a builder seeded
          // from ours, so fields only we had set survive. Otherwise other's instance is stored as
          // it is.
          SetCurWeekResult(result.hasCurWeekResult ? result.curWeekResult_.ToBuilder().MergeFrom(other.CurWeekResult).BuildPartial() : other.CurWeekResult);
        }
        if (other.HasLastWeekResult) {
          SetLastWeekResult(result.hasLastWeekResult ? result.lastWeekResult_.ToBuilder().MergeFrom(other.LastWeekResult).BuildPartial() : other.LastWeekResult);
        }
        if (other.HasCurWeekRank) {
          SetCurWeekRank(result.hasCurWeekRank ? result.curWeekRank_.ToBuilder().MergeFrom(other.CurWeekRank).BuildPartial() : other.CurWeekRank);
        }
        if (other.HasLastWeekRank) {
          SetLastWeekRank(result.hasLastWeekRank ? result.lastWeekRank_.ToBuilder().MergeFrom(other.LastWeekRank).BuildPartial() : other.LastWeekRank);
        }
        return this;
      }
      
      /// <summary>
      /// Reads tag after tag until ReadTag reports the end of input. Each tag is the field number
      /// shifted left three bits plus the wire type: 8 is field 1 as a varint, and 34 is field 4
      /// length-delimited (4 &lt;&lt; 3 | 2).
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          switch (tag) {
            case 0: {
              // Tag 0 carries field number 0, which no valid field uses, so the input is rejected.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group, returning
              // control to the enclosing parser. Any other unrecognised tag goes to
              // ParseUnknownField so parsing can continue past it.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Each Read call stores into the field by reference and returns whether a value was
              // read, and that result becomes the presence flag.
              result.hasLeftTime = input.ReadInt64(ref result.leftTime_);
              break;
            }
            case 16: {
              result.hasPrizedState = input.ReadInt32(ref result.prizedState_);
              break;
            }
            case 24: {
              result.hasLeagueLvChange = input.ReadBool(ref result.leagueLvChange_);
              break;
            }
            case 34: {
              global::com.zenradex.proto.CCWeekResult.Builder subBuilder = global::com.zenradex.proto.CCWeekResult.CreateBuilder();
              // A second occurrence of the same nested field is merged into what was already read
              // instead of replacing it.
              if (result.hasCurWeekResult) {
                subBuilder.MergeFrom(result.CurWeekResult);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SetCurWeekResult(subBuilder.BuildPartial());
              break;
            }
            case 42: {
              global::com.zenradex.proto.CCWeekResult.Builder subBuilder = global::com.zenradex.proto.CCWeekResult.CreateBuilder();
              if (result.hasLastWeekResult) {
                subBuilder.MergeFrom(result.LastWeekResult);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SetLastWeekResult(subBuilder.BuildPartial());
              break;
            }
            case 50: {
              global::com.zenradex.proto.CCWeekRank.Builder subBuilder = global::com.zenradex.proto.CCWeekRank.CreateBuilder();
              if (result.hasCurWeekRank) {
                subBuilder.MergeFrom(result.CurWeekRank);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SetCurWeekRank(subBuilder.BuildPartial());
              break;
            }
            case 58: {
              global::com.zenradex.proto.CCWeekRank.Builder subBuilder = global::com.zenradex.proto.CCWeekRank.CreateBuilder();
              if (result.hasLastWeekRank) {
                subBuilder.MergeFrom(result.LastWeekRank);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SetLastWeekRank(subBuilder.BuildPartial());
              break;
            }
          }
        }
        return this;
      }
      
      /// <summary>
      /// Every setter calls PrepareBuilder first so a shared result is copied before any field
      /// changes. It then sets the presence flag together with the value and returns the builder
      /// for chaining.
      /// </summary>
      public Builder SetLeftTime(long value) {
        PrepareBuilder();
        result.hasLeftTime = true;
        result.leftTime_ = value;
        return this;
      }
      
      public Builder SetPrizedState(int value) {
        PrepareBuilder();
        result.hasPrizedState = true;
        result.prizedState_ = value;
        return this;
      }
      
      public Builder SetLeagueLvChange(bool value) {
        PrepareBuilder();
        result.hasLeagueLvChange = true;
        result.leagueLvChange_ = value;
        return this;
      }
      
      public Builder SetCurWeekResult(global::com.zenradex.proto.CCWeekResult value) {
        // Nested message setters reject null before copying, so a failed call leaves the builder
        // as it was.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCurWeekResult = true;
        result.curWeekResult_ = value;
        return this;
      }
      
      public Builder SetLastWeekResult(global::com.zenradex.proto.CCWeekResult value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLastWeekResult = true;
        result.lastWeekResult_ = value;
        return this;
      }
      
      public Builder SetCurWeekRank(global::com.zenradex.proto.CCWeekRank value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCurWeekRank = true;
        result.curWeekRank_ = value;
        return this;
      }
      
      public Builder SetLastWeekRank(global::com.zenradex.proto.CCWeekRank value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLastWeekRank = true;
        result.lastWeekRank_ = value;
        return this;
      }
    }
  }
}
