/*
 * Defines an immutable message with an int result in field 1, two strings in fields 2 and 3 and a
 * nested CCPlayer in field 4, each with a presence flag, plus a Builder and ParseFrom. The Builder
 * shares DefaultInstance until its first change and then copies the flagged fields into a new
 * instance. Setters, MergeFrom of another message and MergeFrom of a stream fill that instance. A
 * nested player is merged rather than replaced when one is already present. BuildPartial returns
 * the instance and marks it shared, so later changes go to a new copy.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCLoginResponse : pb::GeneratedMessageLite<CCLoginResponse, CCLoginResponse.Builder> {
    private CCLoginResponse() { }
    private static readonly CCLoginResponse defaultInstance = new CCLoginResponse();
    public static CCLoginResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    private bool hasId;
    private string id_ = "";
    public bool HasId {
      get { return hasId; }
    }
    public string Id {
      get { return id_; }
    }
    
    private bool hasToken;
    private string token_ = "";
    public bool HasToken {
      get { return hasToken; }
    }
    public string Token {
      get { return token_; }
    }
    
    private bool hasPlayer;
    private global::com.zenradex.proto.CCPlayer player_;
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public global::com.zenradex.proto.CCPlayer Player {
      // An unset player reads as CCPlayer's shared default and never as null; HasPlayer is the
      // only way to tell it was absent.
      get { return player_ ?? global::com.zenradex.proto.CCPlayer.DefaultInstance; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasResult) {
        output.WriteInt32(1, "result", Result);
      }
      if (hasId) {
        output.WriteString(2, "id", Id);
      }
      if (hasToken) {
        output.WriteString(3, "token", Token);
      }
      if (hasPlayer) {
        // The player is written as a nested length-delimited message under field 4.
        output.WriteMessage(4, "player", Player);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not computed. The cached total is never reset, so it holds only while
    /// the fields stay as they were at the first read.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasResult) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
        }
        if (hasId) {
          size += pb::CodedOutputStream.ComputeStringSize(2, Id);
        }
        if (hasToken) {
          size += pb::CodedOutputStream.ComputeStringSize(3, Token);
        }
        if (hasPlayer) {
          // A nested message adds 1 tag byte, a varint of its own size and that size; for example,
          // a 10-byte player costs 1 + 1 + 10 = 12 bytes.
          size += pb::CodedOutputStream.ComputeMessageSize(4, Player);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Decodes a complete byte array by merging it into a new Builder and building the result.
    /// </summary>
    public static CCLoginResponse ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCLoginResponse, Builder> {
      private bool resultIsReadOnly;
      private CCLoginResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Clearing the flag before MergeFrom(original) matters, because that MergeFrom calls
      /// PrepareBuilder again and would otherwise copy without end.
      /// </summary>
      private CCLoginResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCLoginResponse original = result;
          result = new CCLoginResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Marks result shared without copying, so the next change to this builder goes to a fresh
      /// copy and the returned message keeps its values.
      /// </summary>
      public override CCLoginResponse BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      public override Builder MergeFrom(CCLoginResponse other) {
        // The shared empty message has nothing to copy, so merging it returns before
        // PrepareBuilder.
        if (other == global::com.zenradex.proto.CCLoginResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          SetResult(other.Result);
        }
        if (other.HasId) {
          SetId(other.Id);
        }
        if (other.HasToken) {
          SetToken(other.Token);
        }
        if (other.HasPlayer) {
          // If a player is already present, the two are merged through a builder seeded from the
          // existing one, so fields not set in other.Player survive. Otherwise other.Player is
          // stored as is.
          SetPlayer(result.hasPlayer ? result.player_.ToBuilder().MergeFrom(other.Player).BuildPartial() : other.Player);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // Tag 8 is field 1 as a varint, and 18, 26 and 34 are fields 2 to 4 as length-delimited
        // values. Scalars and strings seen twice keep the last value, and the loop ends when
        // ReadTag reports the end of input.
        while (input.ReadTag(out tag, out field_name)) {
          switch (tag) {
            // Field number 0 is invalid on the wire, so parsing fails.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group; other unknown
              // tags go to ParseUnknownField.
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
            case 18: {
              result.hasId = input.ReadString(ref result.id_);
              break;
            }
            case 26: {
              result.hasToken = input.ReadString(ref result.token_);
              break;
            }
            case 34: {
              // A repeated field 4 merges into the player read earlier rather than replacing it.
              global::com.zenradex.proto.CCPlayer.Builder subBuilder = global::com.zenradex.proto.CCPlayer.CreateBuilder();
              if (result.hasPlayer) {
                subBuilder.MergeFrom(result.Player);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SetPlayer(subBuilder.BuildPartial());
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
      
      public Builder SetId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      
      public Builder SetToken(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasToken = true;
        result.token_ = value;
        return this;
      }
      
      public Builder SetPlayer(global::com.zenradex.proto.CCPlayer value) {
        // Null is rejected before PrepareBuilder, so a failed call leaves the builder unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPlayer = true;
        result.player_ = value;
        return this;
      }
    }
  }
}
