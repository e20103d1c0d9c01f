/*
 * Holds a player profile message: three nested messages (asset, VIP and other data, the last being
 * CCOtherData), a name and four numeric values, with a copy-on-write builder to fill it. Nested
 * fields that arrive while already set, whether from another CCPlayer or from a byte stream, are
 * merged rather than replaced by rebuilding the existing sub-message with the new one folded in.
 * ParseFrom is the entry point for bytes, and WriteTo and SerializedSize walk the same eight
 * fields in field-number order.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCPlayer : pb::GeneratedMessageLite<CCPlayer, CCPlayer.Builder> {
    private CCPlayer() { }
    /// <summary>
    /// Unlike CCOtherData's default, this one has no MakeReadOnly step; it holds no lists, and
    /// builders do not write to it because PrepareBuilder copies first.
    /// </summary>
    private static readonly CCPlayer defaultInstance = new CCPlayer();
    public static CCPlayer DefaultInstance {
      get { return defaultInstance; }
    }
    
    private bool hasAssetData;
    private global::com.zenradex.proto.CCAssetData assetData_;
    public bool HasAssetData {
      get { return hasAssetData; }
    }
    /// <summary>
    /// Never null: an unset message field reads as CCAssetData's default instance, so callers must
    /// check HasAssetData to tell absent from present but empty.
    /// </summary>
    public global::com.zenradex.proto.CCAssetData AssetData {
      get { return assetData_ ?? global::com.zenradex.proto.CCAssetData.DefaultInstance; }
    }
    
    private bool hasName;
    /// <summary>
    /// Starts as the empty string; SetName rejects null, and HasName separates an unset name from
    /// one set to an empty string.
    /// </summary>
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    private bool hasLv;
    private int lv_;
    public bool HasLv {
      get { return hasLv; }
    }
    public int Lv {
      get { return lv_; }
    }
    
    private bool hasCoin;
    private long coin_;
    public bool HasCoin {
      get { return hasCoin; }
    }
    public long Coin {
      get { return coin_; }
    }
    
    private bool hasGem;
    private int gem_;
    public bool HasGem {
      get { return hasGem; }
    }
    public int Gem {
      get { return gem_; }
    }
    
    private bool hasVipData;
    private global::com.zenradex.proto.CCVipData vipData_;
    public bool HasVipData {
      get { return hasVipData; }
    }
    public global::com.zenradex.proto.CCVipData VipData {
      get { return vipData_ ?? global::com.zenradex.proto.CCVipData.DefaultInstance; }
    }
    
    private bool hasOtherData;
    private global::com.zenradex.proto.CCOtherData otherData_;
    public bool HasOtherData {
      get { return hasOtherData; }
    }
    public global::com.zenradex.proto.CCOtherData OtherData {
      get { return otherData_ ?? global::com.zenradex.proto.CCOtherData.DefaultInstance; }
    }
    
    private bool hasLeagueLv;
    private int leagueLv_;
    public bool HasLeagueLv {
      get { return hasLeagueLv; }
    }
    public int LeagueLv {
      get { return leagueLv_; }
    }
    
    /// <summary>
    /// Nested messages are written with WriteMessage through the public getters; tags must match
    /// the parser below, for example field 7 here is tag 58 (7 × 8 + 2) there.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasAssetData) {
        output.WriteMessage(1, "asset_data", AssetData);
      }
      if (hasName) {
        output.WriteString(2, "name", Name);
      }
      if (hasLv) {
        output.WriteInt32(3, "lv", Lv);
      }
      if (hasCoin) {
        output.WriteInt64(4, "coin", Coin);
      }
      if (hasGem) {
        output.WriteInt32(5, "gem", Gem);
      }
      if (hasVipData) {
        output.WriteMessage(6, "vip_data", VipData);
      }
      if (hasOtherData) {
        output.WriteMessage(7, "other_data", OtherData);
      }
      if (hasLeagueLv) {
        output.WriteInt32(8, "league_lv", LeagueLv);
      }
    }
    
    /// <summary>
    /// Same -1-means-unknown cache as in CCOtherData; the total includes the nested messages'
    /// sizes, so it stays right only while they do not change after the first read.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasAssetData) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, AssetData);
        }
        if (hasName) {
          size += pb::CodedOutputStream.ComputeStringSize(2, Name);
        }
        if (hasLv) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, Lv);
        }
        if (hasCoin) {
          size += pb::CodedOutputStream.ComputeInt64Size(4, Coin);
        }
        if (hasGem) {
          size += pb::CodedOutputStream.ComputeInt32Size(5, Gem);
        }
        if (hasVipData) {
          size += pb::CodedOutputStream.ComputeMessageSize(6, VipData);
        }
        if (hasOtherData) {
          size += pb::CodedOutputStream.ComputeMessageSize(7, OtherData);
        }
        if (hasLeagueLv) {
          size += pb::CodedOutputStream.ComputeInt32Size(8, LeagueLv);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Runs a new builder's stream MergeFrom over the whole array and returns the built message;
    /// malformed input surfaces as the exception thrown during parsing, such as the one for tag 0.
    /// </summary>
    public static CCPlayer ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The builder shares prototype and copies it only on the first change, so building without any
    /// change returns prototype itself.
    /// </summary>
    public static Builder CreateBuilder(CCPlayer prototype) {
      return new Builder(prototype);
    }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCPlayer, Builder> {
      private bool resultIsReadOnly;
      private CCPlayer result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCPlayer cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private CCPlayer PrepareBuilder() {
        if (resultIsReadOnly) {
          CCPlayer original = result;
          result = new CCPlayer();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// There are no lists to mark read-only here, so this only flags result as shared; with no
      /// writes since creation it returns the default instance or the prototype unchanged.
      /// </summary>
      public override CCPlayer BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      /// <summary>
      /// Plain values in other overwrite the builder's; only the three nested message fields are
      /// combined.
      /// </summary>
      public override Builder MergeFrom(CCPlayer other) {
        if (other == global::com.zenradex.proto.CCPlayer.DefaultInstance) return this;
        PrepareBuilder();
        // When this builder already has the field, its stored sub-message is turned into a
        // builder, other's sub-message is merged into it and the result stored; when it does not,
        // other's object is stored as is, so both players then refer to the same sub-message.
        if (other.HasAssetData) {
          SetAssetData(result.hasAssetData ? result.assetData_.ToBuilder().MergeFrom(other.AssetData).BuildPartial() : other.AssetData);
        }
        if (other.HasName) {
          SetName(other.Name);
        }
        if (other.HasLv) {
          SetLv(other.Lv);
        }
        if (other.HasCoin) {
          SetCoin(other.Coin);
        }
        if (other.HasGem) {
          SetGem(other.Gem);
        }
        if (other.HasVipData) {
          SetVipData(result.hasVipData ? result.vipData_.ToBuilder().MergeFrom(other.VipData).BuildPartial() : other.VipData);
        }
        if (other.HasOtherData) {
          SetOtherData(result.hasOtherData ? result.otherData_.ToBuilder().MergeFrom(other.OtherData).BuildPartial() : other.OtherData);
        }
        if (other.HasLeagueLv) {
          SetLeagueLv(other.LeagueLv);
        }
        return this;
      }
      
      /// <summary>
      /// Same tag loop as CCOtherData's parser: tag = field × 8 + wire type, 0 is rejected, an
      /// end-group tag returns, unknown tags go to ParseUnknownField.
      /// </summary>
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
            // Tag 10 = field 1, length-delimited. A fresh sub-builder is seeded with the current
            // AssetData when one is set, then the bytes are merged on top, so two occurrences of
            // field 1 in one stream combine instead of the second replacing the first.
            case 10: {
              global::com.zenradex.proto.CCAssetData.Builder subBuilder = global::com.zenradex.proto.CCAssetData.CreateBuilder();
              if (result.hasAssetData) {
                subBuilder.MergeFrom(result.AssetData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SetAssetData(subBuilder.BuildPartial());
              break;
            }
            case 18: {
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 24: {
              result.hasLv = input.ReadInt32(ref result.lv_);
              break;
            }
            case 32: {
              result.hasCoin = input.ReadInt64(ref result.coin_);
              break;
            }
            case 40: {
              result.hasGem = input.ReadInt32(ref result.gem_);
              break;
            }
            case 50: {
              global::com.zenradex.proto.CCVipData.Builder subBuilder = global::com.zenradex.proto.CCVipData.CreateBuilder();
              if (result.hasVipData) {
                subBuilder.MergeFrom(result.VipData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SetVipData(subBuilder.BuildPartial());
              break;
            }
            // Tag 58 = field 7; the nested bytes go through CCOtherData.Builder's stream
            // MergeFrom, so its list fields append to any already present from an earlier
            // occurrence.
            case 58: {
              global::com.zenradex.proto.CCOtherData.Builder subBuilder = global::com.zenradex.proto.CCOtherData.CreateBuilder();
              if (result.hasOtherData) {
                subBuilder.MergeFrom(result.OtherData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SetOtherData(subBuilder.BuildPartial());
              break;
            }
            case 64: {
              result.hasLeagueLv = input.ReadInt32(ref result.leagueLv_);
              break;
            }
          }
        }
        return this;
      }
      
      /// <summary>
      /// Null is refused before PrepareBuilder; the given object is stored by reference, not
      /// copied.
      /// </summary>
      public Builder SetAssetData(global::com.zenradex.proto.CCAssetData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAssetData = true;
        result.assetData_ = value;
        return this;
      }
      
      public Builder SetName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      
      public Builder SetLv(int value) {
        PrepareBuilder();
        result.hasLv = true;
        result.lv_ = value;
        return this;
      }
      
      public Builder SetCoin(long value) {
        PrepareBuilder();
        result.hasCoin = true;
        result.coin_ = value;
        return this;
      }
      
      public Builder SetGem(int value) {
        PrepareBuilder();
        result.hasGem = true;
        result.gem_ = value;
        return this;
      }
      
      public Builder SetVipData(global::com.zenradex.proto.CCVipData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVipData = true;
        result.vipData_ = value;
        return this;
      }
      
      public Builder SetOtherData(global::com.zenradex.proto.CCOtherData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOtherData = true;
        result.otherData_ = value;
        return this;
      }
      
      public Builder SetLeagueLv(int value) {
        PrepareBuilder();
        result.hasLeagueLv = true;
        result.leagueLv_ = value;
        return this;
      }
    }
  }
}
