/*
 * Carries twelve optional int32 counters in two parallel groups of six. The …8 fields use numbers
 * 1 to 6 and the …9 fields numbers 7 to 12, each group ordered win, lose, draw, winstreak,
 * ballspot, tourwin. WriteTo, SerializedSize, both MergeFrom overloads and the setters all handle
 * the fields in that same order and numbering. A field added or renumbered must therefore change
 * in all of them together. Messages are made through CreateBuilder, whose Builder edits a private
 * copy made on first change and hands it out through BuildPartial.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCStatisData : pb::GeneratedMessageLite<CCStatisData, CCStatisData.Builder> {
    private CCStatisData() { }
    private static readonly CCStatisData defaultInstance = new CCStatisData();
    public static CCStatisData DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// Each counter pairs a value with a has-flag, so a counter explicitly set to 0 is still sent
    /// while an unset one is left out of the bytes entirely.
    /// </summary>
    private bool hasWin8;
    private int win8_;
    public bool HasWin8 {
      get { return hasWin8; }
    }
    public int Win8 {
      get { return win8_; }
    }
    
    private bool hasLose8;
    private int lose8_;
    public bool HasLose8 {
      get { return hasLose8; }
    }
    public int Lose8 {
      get { return lose8_; }
    }
    
    private bool hasDraw8;
    private int draw8_;
    public bool HasDraw8 {
      get { return hasDraw8; }
    }
    public int Draw8 {
      get { return draw8_; }
    }
    
    private bool hasWinstreak8;
    private int winstreak8_;
    public bool HasWinstreak8 {
      get { return hasWinstreak8; }
    }
    public int Winstreak8 {
      get { return winstreak8_; }
    }
    
    private bool hasBallspot8;
    private int ballspot8_;
    public bool HasBallspot8 {
      get { return hasBallspot8; }
    }
    public int Ballspot8 {
      get { return ballspot8_; }
    }
    
    private bool hasTourwin8;
    private int tourwin8_;
    public bool HasTourwin8 {
      get { return hasTourwin8; }
    }
    public int Tourwin8 {
      get { return tourwin8_; }
    }
    
    /// <summary>
    /// The …9 group starts at field 7, so its tags run from 56 to 96 in steps of 8 while the …8
    /// group uses 8 to 48.
    /// </summary>
    private bool hasWin9;
    private int win9_;
    public bool HasWin9 {
      get { return hasWin9; }
    }
    public int Win9 {
      get { return win9_; }
    }
    
    private bool hasLose9;
    private int lose9_;
    public bool HasLose9 {
      get { return hasLose9; }
    }
    public int Lose9 {
      get { return lose9_; }
    }
    
    private bool hasDraw9;
    private int draw9_;
    public bool HasDraw9 {
      get { return hasDraw9; }
    }
    public int Draw9 {
      get { return draw9_; }
    }
    
    private bool hasWinstreak9;
    private int winstreak9_;
    public bool HasWinstreak9 {
      get { return hasWinstreak9; }
    }
    public int Winstreak9 {
      get { return winstreak9_; }
    }
    
    private bool hasBallspot9;
    private int ballspot9_;
    public bool HasBallspot9 {
      get { return hasBallspot9; }
    }
    public int Ballspot9 {
      get { return ballspot9_; }
    }
    
    private bool hasTourwin9;
    private int tourwin9_;
    public bool HasTourwin9 {
      get { return hasTourwin9; }
    }
    public int Tourwin9 {
      get { return tourwin9_; }
    }
    
    /// <summary>
    /// Only flagged fields are written, each as a one-byte tag followed by its varint, so a message
    /// with only Win8 = 3 and Lose9 = 1 comes out as the four bytes 8, 3, 64, 1.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasWin8) {
        output.WriteInt32(1, "win8", Win8);
      }
      if (hasLose8) {
        output.WriteInt32(2, "lose8", Lose8);
      }
      if (hasDraw8) {
        output.WriteInt32(3, "draw8", Draw8);
      }
      if (hasWinstreak8) {
        output.WriteInt32(4, "winstreak8", Winstreak8);
      }
      if (hasBallspot8) {
        output.WriteInt32(5, "ballspot8", Ballspot8);
      }
      if (hasTourwin8) {
        output.WriteInt32(6, "tourwin8", Tourwin8);
      }
      if (hasWin9) {
        output.WriteInt32(7, "win9", Win9);
      }
      if (hasLose9) {
        output.WriteInt32(8, "lose9", Lose9);
      }
      if (hasDraw9) {
        output.WriteInt32(9, "draw9", Draw9);
      }
      if (hasWinstreak9) {
        output.WriteInt32(10, "winstreak9", Winstreak9);
      }
      if (hasBallspot9) {
        output.WriteInt32(11, "ballspot9", Ballspot9);
      }
      if (hasTourwin9) {
        output.WriteInt32(12, "tourwin9", Tourwin9);
      }
    }
    
    /// <summary>
    /// -1 marks the size as uncomputed; after the first read the cached sum is returned without
    /// rechecking the flags, so it assumes the message no longer changes.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        // All twelve field numbers are at most 15, so every tag adds one byte and a counter costs
        // 2 bytes up to 127, 3 up to 16383, and 11 when negative; with all twelve set to 1 the
        // size is 24.
        size = 0;
        if (hasWin8) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Win8);
        }
        if (hasLose8) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Lose8);
        }
        if (hasDraw8) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, Draw8);
        }
        if (hasWinstreak8) {
          size += pb::CodedOutputStream.ComputeInt32Size(4, Winstreak8);
        }
        if (hasBallspot8) {
          size += pb::CodedOutputStream.ComputeInt32Size(5, Ballspot8);
        }
        if (hasTourwin8) {
          size += pb::CodedOutputStream.ComputeInt32Size(6, Tourwin8);
        }
        if (hasWin9) {
          size += pb::CodedOutputStream.ComputeInt32Size(7, Win9);
        }
        if (hasLose9) {
          size += pb::CodedOutputStream.ComputeInt32Size(8, Lose9);
        }
        if (hasDraw9) {
          size += pb::CodedOutputStream.ComputeInt32Size(9, Draw9);
        }
        if (hasWinstreak9) {
          size += pb::CodedOutputStream.ComputeInt32Size(10, Winstreak9);
        }
        if (hasBallspot9) {
          size += pb::CodedOutputStream.ComputeInt32Size(11, Ballspot9);
        }
        if (hasTourwin9) {
          size += pb::CodedOutputStream.ComputeInt32Size(12, Tourwin9);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCStatisData, Builder> {
      private bool resultIsReadOnly;
      private CCStatisData result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Clears the read-only flag before merging the old contents in. The merge calls every
      /// setter, and each setter calls back into PrepareBuilder; with the flag still set that would
      /// copy again and recurse.
      /// </summary>
      private CCStatisData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCStatisData original = result;
          result = new CCStatisData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Hands out the current instance as finished; a later setter sees the read-only flag and
      /// copies it first, so the returned counters stay as they were.
      /// </summary>
      public override CCStatisData BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      public override Builder MergeFrom(CCStatisData other) {
        // The shared default has no flags set, so merging it would change nothing; the reference
        // check also keeps an unused builder from making a copy.
        if (other == global::com.zenradex.proto.CCStatisData.DefaultInstance) return this;
        // Only counters that other has set overwrite this builder's, so merging a message holding
        // just Win9 = 4 changes Win9 and leaves the other eleven as they were.
        PrepareBuilder();
        if (other.HasWin8) {
          SetWin8(other.Win8);
        }
        if (other.HasLose8) {
          SetLose8(other.Lose8);
        }
        if (other.HasDraw8) {
          SetDraw8(other.Draw8);
        }
        if (other.HasWinstreak8) {
          SetWinstreak8(other.Winstreak8);
        }
        if (other.HasBallspot8) {
          SetBallspot8(other.Ballspot8);
        }
        if (other.HasTourwin8) {
          SetTourwin8(other.Tourwin8);
        }
        if (other.HasWin9) {
          SetWin9(other.Win9);
        }
        if (other.HasLose9) {
          SetLose9(other.Lose9);
        }
        if (other.HasDraw9) {
          SetDraw9(other.Draw9);
        }
        if (other.HasWinstreak9) {
          SetWinstreak9(other.Winstreak9);
        }
        if (other.HasBallspot9) {
          SetBallspot9(other.Ballspot9);
        }
        if (other.HasTourwin9) {
          SetTourwin9(other.Tourwin9);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Called once up front because the cases below store into result's fields directly instead
        // of going through the setters.
        PrepareBuilder();
        uint tag;
        string field_name;
        // The loop ends when ReadTag reports no further tag; every case except tag 0 and an
        // end-group tag keeps reading.
        while (input.ReadTag(out tag, out field_name)) {
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            // Tags not matched below, including a known field number carried under a non-varint
            // wire type, go to ParseUnknownField; an end-group tag instead ends this message and
            // returns.
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Each case tag is field number × 8 + 0 for varint, so 8 is Win8 (field 1) and 96
            // below is Tourwin9 (field 12). A counter repeated in the stream keeps the later
            // value, and the has-flag takes whatever ReadInt32 returns.
            case 8: {
              result.hasWin8 = input.ReadInt32(ref result.win8_);
              break;
            }
            case 16: {
              result.hasLose8 = input.ReadInt32(ref result.lose8_);
              break;
            }
            case 24: {
              result.hasDraw8 = input.ReadInt32(ref result.draw8_);
              break;
            }
            case 32: {
              result.hasWinstreak8 = input.ReadInt32(ref result.winstreak8_);
              break;
            }
            case 40: {
              result.hasBallspot8 = input.ReadInt32(ref result.ballspot8_);
              break;
            }
            case 48: {
              result.hasTourwin8 = input.ReadInt32(ref result.tourwin8_);
              break;
            }
            case 56: {
              result.hasWin9 = input.ReadInt32(ref result.win9_);
              break;
            }
            case 64: {
              result.hasLose9 = input.ReadInt32(ref result.lose9_);
              break;
            }
            case 72: {
              result.hasDraw9 = input.ReadInt32(ref result.draw9_);
              break;
            }
            case 80: {
              result.hasWinstreak9 = input.ReadInt32(ref result.winstreak9_);
              break;
            }
            case 88: {
              result.hasBallspot9 = input.ReadInt32(ref result.ballspot9_);
              break;
            }
            case 96: {
              result.hasTourwin9 = input.ReadInt32(ref result.tourwin9_);
              break;
            }
          }
        }
        return this;
      }
      
      /// <summary>
      /// Every setter calls PrepareBuilder first, so setting a counter right after BuildPartial
      /// edits a fresh copy and not the message already returned.
      /// </summary>
      public Builder SetWin8(int value) {
        PrepareBuilder();
        result.hasWin8 = true;
        result.win8_ = value;
        return this;
      }
      
      public Builder SetLose8(int value) {
        PrepareBuilder();
        result.hasLose8 = true;
        result.lose8_ = value;
        return this;
      }
      
      public Builder SetDraw8(int value) {
        PrepareBuilder();
        result.hasDraw8 = true;
        result.draw8_ = value;
        return this;
      }
      
      public Builder SetWinstreak8(int value) {
        PrepareBuilder();
        result.hasWinstreak8 = true;
        result.winstreak8_ = value;
        return this;
      }
      
      public Builder SetBallspot8(int value) {
        PrepareBuilder();
        result.hasBallspot8 = true;
        result.ballspot8_ = value;
        return this;
      }
      
      public Builder SetTourwin8(int value) {
        PrepareBuilder();
        result.hasTourwin8 = true;
        result.tourwin8_ = value;
        return this;
      }
      
      public Builder SetWin9(int value) {
        PrepareBuilder();
        result.hasWin9 = true;
        result.win9_ = value;
        return this;
      }
      
      public Builder SetLose9(int value) {
        PrepareBuilder();
        result.hasLose9 = true;
        result.lose9_ = value;
        return this;
      }
      
      public Builder SetDraw9(int value) {
        PrepareBuilder();
        result.hasDraw9 = true;
        result.draw9_ = value;
        return this;
      }
      
      public Builder SetWinstreak9(int value) {
        PrepareBuilder();
        result.hasWinstreak9 = true;
        result.winstreak9_ = value;
        return this;
      }
      
      public Builder SetBallspot9(int value) {
        PrepareBuilder();
        result.hasBallspot9 = true;
        result.ballspot9_ = value;
        return this;
      }
      
      /// <summary>
      /// Like the other eleven setters, this one sets the flag and value together, and the flag is
      /// what WriteTo, SerializedSize and MergeFrom key on.
      /// </summary>
      public Builder SetTourwin9(int value) {
        PrepareBuilder();
        result.hasTourwin9 = true;
        result.tourwin9_ = value;
        return this;
      }
    }
  }
}
