/*
 * Holds one record of assorted player counters, flags, timestamps and two lists as an immutable
 * protocol buffer message, together with a builder that is the only way to fill it. Values are
 * read through paired Has/value properties, written by WriteTo in ascending field-number order,
 * and sized by SerializedSize, which must count exactly the fields WriteTo emits. The builder
 * starts out pointing at the shared default instance and copies it on the first setter or merge
 * call, so a message returned by BuildPartial is not changed by later builder calls. Parsing runs
 * through the stream MergeFrom, which maps each wire tag to a field and hands unrecognised tags to
 * the base class.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  /// <summary>
  /// Instances are created only privately, as the shared default or by a builder; every field stays
  /// at its C# default (0, false, empty list) until a builder sets it.
  /// </summary>
  public sealed class CCOtherData : pb::GeneratedMessageLite<CCOtherData, CCOtherData.Builder> {
    private CCOtherData() { }
    /// <summary>
    /// The default instance has its two lists marked read-only at start-up because every new
    /// builder begins by sharing it, and MergeFrom compares against this exact object.
    /// </summary>
    private static readonly CCOtherData defaultInstance = new CCOtherData().MakeReadOnly();
    public static CCOtherData DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// Each scalar field is stored as a value plus a has-flag: the flag alone records whether the
    /// field was set, so an unset WeeklyWinnings and one set to 0 both read as 0, but only the
    /// second is written out.
    /// </summary>
    private bool hasWeeklyWinnings;
    private long weeklyWinnings_;
    public bool HasWeeklyWinnings {
      get { return hasWeeklyWinnings; }
    }
    public long WeeklyWinnings {
      get { return weeklyWinnings_; }
    }
    
    private bool hasWeekId;
    private int weekId_;
    public bool HasWeekId {
      get { return hasWeekId; }
    }
    public int WeekId {
      get { return weekId_; }
    }
    
    private bool hasLastRequestLeagueLv;
    private int lastRequestLeagueLv_;
    public bool HasLastRequestLeagueLv {
      get { return hasLastRequestLeagueLv; }
    }
    public int LastRequestLeagueLv {
      get { return lastRequestLeagueLv_; }
    }
    
    private bool hasPrizedState;
    private int prizedState_;
    public bool HasPrizedState {
      get { return hasPrizedState; }
    }
    public int PrizedState {
      get { return prizedState_; }
    }
    
    private bool hasLastWeeklyWinnings;
    private long lastWeeklyWinnings_;
    public bool HasLastWeeklyWinnings {
      get { return hasLastWeeklyWinnings; }
    }
    public long LastWeeklyWinnings {
      get { return lastWeeklyWinnings_; }
    }
    
    private bool hasFreeCoinsEndTime;
    private long freeCoinsEndTime_;
    public bool HasFreeCoinsEndTime {
      get { return hasFreeCoinsEndTime; }
    }
    public long FreeCoinsEndTime {
      get { return freeCoinsEndTime_; }
    }
    
    /// <summary>
    /// Repeated field with no has-flag: presence is just a non-zero Count. The getter hands out the
    /// stored list itself rather than a copy; on a built message that is the same list MakeReadOnly
    /// was applied to.
    /// </summary>
    private pbc::PopsicleList<int> dailyBounsStates_ = new pbc::PopsicleList<int>();
    public scg::IList<int> DailyBounsStatesList {
      get { return dailyBounsStates_; }
    }
    public int DailyBounsStatesCount {
      get { return dailyBounsStates_.Count; }
    }
    /// <summary>
    /// The index is not checked here; a value outside 0..Count-1 is left to the list's own indexer.
    /// </summary>
    public int GetDailyBounsStates(int index) {
      return dailyBounsStates_[index];
    }
    
    private bool hasLinkFacebookState;
    private bool linkFacebookState_;
    public bool HasLinkFacebookState {
      get { return hasLinkFacebookState; }
    }
    public bool LinkFacebookState {
      get { return linkFacebookState_; }
    }
    
    private bool hasLinkFacebookRewarded;
    private bool linkFacebookRewarded_;
    public bool HasLinkFacebookRewarded {
      get { return hasLinkFacebookRewarded; }
    }
    public bool LinkFacebookRewarded {
      get { return linkFacebookRewarded_; }
    }
    
    private bool hasLimitedTimeRestartValid;
    private bool limitedTimeRestartValid_;
    public bool HasLimitedTimeRestartValid {
      get { return hasLimitedTimeRestartValid; }
    }
    public bool LimitedTimeRestartValid {
      get { return limitedTimeRestartValid_; }
    }
    
    private bool hasAdFree;
    private bool adFree_;
    public bool HasAdFree {
      get { return hasAdFree; }
    }
    public bool AdFree {
      get { return adFree_; }
    }
    
    private bool hasSpinBet;
    private int spinBet_;
    public bool HasSpinBet {
      get { return hasSpinBet; }
    }
    public int SpinBet {
      get { return spinBet_; }
    }
    
    private bool hasSpinBonusItemType;
    private int spinBonusItemType_;
    public bool HasSpinBonusItemType {
      get { return hasSpinBonusItemType; }
    }
    public int SpinBonusItemType {
      get { return spinBonusItemType_; }
    }
    
    private bool hasSpinBonusItemSpinId;
    private int spinBonusItemSpinId_;
    public bool HasSpinBonusItemSpinId {
      get { return hasSpinBonusItemSpinId; }
    }
    public int SpinBonusItemSpinId {
      get { return spinBonusItemSpinId_; }
    }
    
    private bool hasFChangeregion;
    private bool fChangeregion_;
    public bool HasFChangeregion {
      get { return hasFChangeregion; }
    }
    public bool FChangeregion {
      get { return fChangeregion_; }
    }
    
    private bool hasPlayFreeSpinTimes;
    private int playFreeSpinTimes_;
    public bool HasPlayFreeSpinTimes {
      get { return hasPlayFreeSpinTimes; }
    }
    public int PlayFreeSpinTimes {
      get { return playFreeSpinTimes_; }
    }
    
    private bool hasPlayPaySpinTimes;
    private int playPaySpinTimes_;
    public bool HasPlayPaySpinTimes {
      get { return hasPlayPaySpinTimes; }
    }
    public int PlayPaySpinTimes {
      get { return playPaySpinTimes_; }
    }
    
    /// <summary>
    /// Repeated nested messages; like the integer list it has no has-flag and is written only when
    /// non-empty.
    /// </summary>
    private pbc::PopsicleList<global::com.zenradex.proto.CCFestivalActivityData> festivalActivityDatas_ = new pbc::PopsicleList<global::com.zenradex.proto.CCFestivalActivityData>();
    public scg::IList<global::com.zenradex.proto.CCFestivalActivityData> FestivalActivityDatasList {
      get { return festivalActivityDatas_; }
    }
    public int FestivalActivityDatasCount {
      get { return festivalActivityDatas_.Count; }
    }
    public global::com.zenradex.proto.CCFestivalActivityData GetFestivalActivityDatas(int index) {
      return festivalActivityDatas_[index];
    }
    
    private bool hasPlayFestivalSpinTimes;
    private int playFestivalSpinTimes_;
    public bool HasPlayFestivalSpinTimes {
      get { return hasPlayFestivalSpinTimes; }
    }
    public int PlayFestivalSpinTimes {
      get { return playFestivalSpinTimes_; }
    }
    
    private bool hasWatchVideoTimes;
    private int watchVideoTimes_;
    public bool HasWatchVideoTimes {
      get { return hasWatchVideoTimes; }
    }
    public int WatchVideoTimes {
      get { return watchVideoTimes_; }
    }
    
    private bool hasAllWatchVideoTimes;
    private int allWatchVideoTimes_;
    public bool HasAllWatchVideoTimes {
      get { return hasAllWatchVideoTimes; }
    }
    public int AllWatchVideoTimes {
      get { return allWatchVideoTimes_; }
    }
    
    private bool hasPiggyCoin;
    private int piggyCoin_;
    public bool HasPiggyCoin {
      get { return hasPiggyCoin; }
    }
    public int PiggyCoin {
      get { return piggyCoin_; }
    }
    
    private bool hasPiggyLv;
    private int piggyLv_;
    public bool HasPiggyLv {
      get { return hasPiggyLv; }
    }
    public int PiggyLv {
      get { return piggyLv_; }
    }
    
    /// <summary>
    /// Emits each set field as tag plus value, skipping every field whose has-flag is false and
    /// each empty list. The field numbers here must match the tags MergeFrom switches on, for
    /// example field 2 here is tag 16 (2 × 8 + 0) there.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasWeeklyWinnings) {
        output.WriteInt64(1, "weekly_winnings", WeeklyWinnings);
      }
      if (hasWeekId) {
        output.WriteInt32(2, "week_id", WeekId);
      }
      if (hasLastRequestLeagueLv) {
        output.WriteInt32(3, "last_request_league_lv", LastRequestLeagueLv);
      }
      if (hasPrizedState) {
        output.WriteInt32(4, "prized_state", PrizedState);
      }
      if (hasLastWeeklyWinnings) {
        output.WriteInt64(5, "last_weekly_winnings", LastWeeklyWinnings);
      }
      if (hasFreeCoinsEndTime) {
        output.WriteInt64(6, "free_coins_end_time", FreeCoinsEndTime);
      }
      // SerializedSize counts a tag for every element of this list, which matches writing one tag
      // per value.
      if (dailyBounsStates_.Count > 0) {
        output.WriteInt32Array(7, "daily_bouns_states", dailyBounsStates_);
      }
      if (hasLinkFacebookState) {
        output.WriteBool(8, "link_facebook_state", LinkFacebookState);
      }
      if (hasLinkFacebookRewarded) {
        output.WriteBool(9, "link_facebook_rewarded", LinkFacebookRewarded);
      }
      if (hasLimitedTimeRestartValid) {
        output.WriteBool(10, "limited_time_restart_valid", LimitedTimeRestartValid);
      }
      if (hasAdFree) {
        output.WriteBool(11, "ad_free", AdFree);
      }
      if (hasSpinBet) {
        output.WriteInt32(12, "spin_bet", SpinBet);
      }
      if (hasSpinBonusItemType) {
        output.WriteInt32(13, "spin_bonus_item_type", SpinBonusItemType);
      }
      if (hasSpinBonusItemSpinId) {
        output.WriteInt32(14, "spin_bonus_item_spin_id", SpinBonusItemSpinId);
      }
      if (hasFChangeregion) {
        output.WriteBool(15, "f_changeregion", FChangeregion);
      }
      if (hasPlayFreeSpinTimes) {
        output.WriteInt32(16, "play_free_spin_times", PlayFreeSpinTimes);
      }
      if (hasPlayPaySpinTimes) {
        output.WriteInt32(17, "play_pay_spin_times", PlayPaySpinTimes);
      }
      if (festivalActivityDatas_.Count > 0) {
        output.WriteMessageArray(18, "festival_activity_datas", festivalActivityDatas_);
      }
      if (hasPlayFestivalSpinTimes) {
        output.WriteInt32(19, "play_festival_spin_times", PlayFestivalSpinTimes);
      }
      if (hasWatchVideoTimes) {
        output.WriteInt32(20, "watch_video_times", WatchVideoTimes);
      }
      if (hasAllWatchVideoTimes) {
        output.WriteInt32(21, "all_watch_video_times", AllWatchVideoTimes);
      }
      if (hasPiggyCoin) {
        output.WriteInt32(22, "piggy_coin", PiggyCoin);
      }
      if (hasPiggyLv) {
        output.WriteInt32(23, "piggy_lv", PiggyLv);
      }
    }
    
    /// <summary>
    /// Cache for SerializedSize; -1 means not yet computed, since a real size is never negative. It
    /// is never reset, so the size is computed once per instance and is only right if the instance
    /// does not change after that first read.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Sums tag-plus-value byte counts for exactly the fields WriteTo emits. For example WeekId = 5
    /// costs 2 bytes (1 tag byte, 1 value byte), while PlayFreeSpinTimes = 5 costs 3 because field
    /// 16's tag, 128, no longer fits in one varint byte; a negative int32 value takes 10 value
    /// bytes.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasWeeklyWinnings) {
          size += pb::CodedOutputStream.ComputeInt64Size(1, WeeklyWinnings);
        }
        if (hasWeekId) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, WeekId);
        }
        if (hasLastRequestLeagueLv) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, LastRequestLeagueLv);
        }
        if (hasPrizedState) {
          size += pb::CodedOutputStream.ComputeInt32Size(4, PrizedState);
        }
        if (hasLastWeeklyWinnings) {
          size += pb::CodedOutputStream.ComputeInt64Size(5, LastWeeklyWinnings);
        }
        if (hasFreeCoinsEndTime) {
          size += pb::CodedOutputStream.ComputeInt64Size(6, FreeCoinsEndTime);
        }
        // One tag is counted per element: three states each of value 1 give 3 × (1 + 1) = 6 bytes.
        foreach (int element in DailyBounsStatesList) {
          size += pb::CodedOutputStream.ComputeInt32Size(7, element);
        }
        if (hasLinkFacebookState) {
          size += pb::CodedOutputStream.ComputeBoolSize(8, LinkFacebookState);
        }
        if (hasLinkFacebookRewarded) {
          size += pb::CodedOutputStream.ComputeBoolSize(9, LinkFacebookRewarded);
        }
        if (hasLimitedTimeRestartValid) {
          size += pb::CodedOutputStream.ComputeBoolSize(10, LimitedTimeRestartValid);
        }
        if (hasAdFree) {
          size += pb::CodedOutputStream.ComputeBoolSize(11, AdFree);
        }
        if (hasSpinBet) {
          size += pb::CodedOutputStream.ComputeInt32Size(12, SpinBet);
        }
        if (hasSpinBonusItemType) {
          size += pb::CodedOutputStream.ComputeInt32Size(13, SpinBonusItemType);
        }
        if (hasSpinBonusItemSpinId) {
          size += pb::CodedOutputStream.ComputeInt32Size(14, SpinBonusItemSpinId);
        }
        if (hasFChangeregion) {
          size += pb::CodedOutputStream.ComputeBoolSize(15, FChangeregion);
        }
        if (hasPlayFreeSpinTimes) {
          size += pb::CodedOutputStream.ComputeInt32Size(16, PlayFreeSpinTimes);
        }
        if (hasPlayPaySpinTimes) {
          size += pb::CodedOutputStream.ComputeInt32Size(17, PlayPaySpinTimes);
        }
        // Each element adds its tag, a length prefix and its own serialized size.
        foreach (global::com.zenradex.proto.CCFestivalActivityData element in FestivalActivityDatasList) {
          size += pb::CodedOutputStream.ComputeMessageSize(18, element);
        }
        if (hasPlayFestivalSpinTimes) {
          size += pb::CodedOutputStream.ComputeInt32Size(19, PlayFestivalSpinTimes);
        }
        if (hasWatchVideoTimes) {
          size += pb::CodedOutputStream.ComputeInt32Size(20, WatchVideoTimes);
        }
        if (hasAllWatchVideoTimes) {
          size += pb::CodedOutputStream.ComputeInt32Size(21, AllWatchVideoTimes);
        }
        if (hasPiggyCoin) {
          size += pb::CodedOutputStream.ComputeInt32Size(22, PiggyCoin);
        }
        if (hasPiggyLv) {
          size += pb::CodedOutputStream.ComputeInt32Size(23, PiggyLv);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Marks both lists read-only and returns the same instance so it can be chained; scalar fields
    /// need no such step because only the nested Builder assigns them.
    /// </summary>
    private CCOtherData MakeReadOnly() {
      dailyBounsStates_.MakeReadOnly();
      festivalActivityDatas_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// Both factory methods return a builder that starts from the shared default instance; to start
    /// from an existing message, pass it to MergeFrom.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    /// <summary>
    /// Copy-on-write builder: result is the message being assembled, and resultIsReadOnly says
    /// whether that object is shared (the default instance or one already returned by BuildPartial)
    /// and so must be copied before any write.
    /// </summary>
    public sealed class Builder : pb::GeneratedBuilderLite<CCOtherData, Builder> {
      private bool resultIsReadOnly;
      private CCOtherData result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Called at the start of every mutator. When result is shared it swaps in a fresh instance
      /// and copies the old contents over with MergeFrom. The flag is cleared before MergeFrom
      /// because MergeFrom itself calls PrepareBuilder; clearing it afterwards would recurse
      /// without end. If the old result was the default instance, MergeFrom returns at once and the
      /// fresh empty object remains.
      /// </summary>
      private CCOtherData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCOtherData original = result;
          result = new CCOtherData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Returns without freezing when nothing was written since the last build, so new
      /// Builder().BuildPartial() hands back DefaultInstance itself. Otherwise the builder gives up
      /// ownership: the flag is set so the next setter copies instead of changing the returned
      /// message.
      /// </summary>
      public override CCOtherData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Scalars that are set in other overwrite the builder's values and unset ones leave them
      /// alone. Lists are appended, not replaced: merging states [1, 2] into a builder holding [3]
      /// gives [3, 1, 2].
      /// </summary>
      public override Builder MergeFrom(CCOtherData other) {
        // Reference comparison: only the shared default object is skipped, which also spares the
        // copy in PrepareBuilder; a different empty message still triggers that copy but changes
        // no field.
        if (other == global::com.zenradex.proto.CCOtherData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasWeeklyWinnings) {
          SetWeeklyWinnings(other.WeeklyWinnings);
        }
        if (other.HasWeekId) {
          SetWeekId(other.WeekId);
        }
        if (other.HasLastRequestLeagueLv) {
          SetLastRequestLeagueLv(other.LastRequestLeagueLv);
        }
        if (other.HasPrizedState) {
          SetPrizedState(other.PrizedState);
        }
        if (other.HasLastWeeklyWinnings) {
          SetLastWeeklyWinnings(other.LastWeeklyWinnings);
        }
        if (other.HasFreeCoinsEndTime) {
          SetFreeCoinsEndTime(other.FreeCoinsEndTime);
        }
        // The whole list of other is appended in one call; has-flags do not apply to repeated
        // fields.
        if (other.dailyBounsStates_.Count != 0) {
          result.dailyBounsStates_.Add(other.dailyBounsStates_);
        }
        if (other.HasLinkFacebookState) {
          SetLinkFacebookState(other.LinkFacebookState);
        }
        if (other.HasLinkFacebookRewarded) {
          SetLinkFacebookRewarded(other.LinkFacebookRewarded);
        }
        if (other.HasLimitedTimeRestartValid) {
          SetLimitedTimeRestartValid(other.LimitedTimeRestartValid);
        }
        if (other.HasAdFree) {
          SetAdFree(other.AdFree);
        }
        if (other.HasSpinBet) {
          SetSpinBet(other.SpinBet);
        }
        if (other.HasSpinBonusItemType) {
          SetSpinBonusItemType(other.SpinBonusItemType);
        }
        if (other.HasSpinBonusItemSpinId) {
          SetSpinBonusItemSpinId(other.SpinBonusItemSpinId);
        }
        if (other.HasFChangeregion) {
          SetFChangeregion(other.FChangeregion);
        }
        if (other.HasPlayFreeSpinTimes) {
          SetPlayFreeSpinTimes(other.PlayFreeSpinTimes);
        }
        if (other.HasPlayPaySpinTimes) {
          SetPlayPaySpinTimes(other.PlayPaySpinTimes);
        }
        if (other.festivalActivityDatas_.Count != 0) {
          result.festivalActivityDatas_.Add(other.festivalActivityDatas_);
        }
        if (other.HasPlayFestivalSpinTimes) {
          SetPlayFestivalSpinTimes(other.PlayFestivalSpinTimes);
        }
        if (other.HasWatchVideoTimes) {
          SetWatchVideoTimes(other.WatchVideoTimes);
        }
        if (other.HasAllWatchVideoTimes) {
          SetAllWatchVideoTimes(other.AllWatchVideoTimes);
        }
        if (other.HasPiggyCoin) {
          SetPiggyCoin(other.PiggyCoin);
        }
        if (other.HasPiggyLv) {
          SetPiggyLv(other.PiggyLv);
        }
        return this;
      }
      
      /// <summary>
      /// Reads tag after tag until the stream ends or an end-group tag is met. Each tag is field
      /// number × 8 + wire type, and a scalar's has-flag is taken from the read call's return
      /// value. A scalar that appears twice keeps the later value, while repeated fields
      /// accumulate.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          switch (tag) {
            // Tag 0 can never be valid because field numbers start at 1, so the stream is
            // rejected.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            // Any tag not listed below, including a known field number arriving with another wire
            // type, goes to ParseUnknownField; an end-group tag instead ends this message and
            // returns to the caller.
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Tag 8 = field 1 × 8 + wire type 0 (varint).
            case 8: {
              result.hasWeeklyWinnings = input.ReadInt64(ref result.weeklyWinnings_);
              break;
            }
            case 16: {
              result.hasWeekId = input.ReadInt32(ref result.weekId_);
              break;
            }
            case 24: {
              result.hasLastRequestLeagueLv = input.ReadInt32(ref result.lastRequestLeagueLv_);
              break;
            }
            case 32: {
              result.hasPrizedState = input.ReadInt32(ref result.prizedState_);
              break;
            }
            case 40: {
              result.hasLastWeeklyWinnings = input.ReadInt64(ref result.lastWeeklyWinnings_);
              break;
            }
            case 48: {
              result.hasFreeCoinsEndTime = input.ReadInt64(ref result.freeCoinsEndTime_);
              break;
            }
            // Field 7 is accepted in both encodings: 56 (7 × 8 + 0) is a single varint and 58 (7 ×
            // 8 + 2) is a length-delimited packed run; both append to the same list.
            case 58:
            case 56: {
              input.ReadInt32Array(tag, field_name, result.dailyBounsStates_);
              break;
            }
            case 64: {
              result.hasLinkFacebookState = input.ReadBool(ref result.linkFacebookState_);
              break;
            }
            case 72: {
              result.hasLinkFacebookRewarded = input.ReadBool(ref result.linkFacebookRewarded_);
              break;
            }
            case 80: {
              result.hasLimitedTimeRestartValid = input.ReadBool(ref result.limitedTimeRestartValid_);
              break;
            }
            case 88: {
              result.hasAdFree = input.ReadBool(ref result.adFree_);
              break;
            }
            case 96: {
              result.hasSpinBet = input.ReadInt32(ref result.spinBet_);
              break;
            }
            case 104: {
              result.hasSpinBonusItemType = input.ReadInt32(ref result.spinBonusItemType_);
              break;
            }
            case 112: {
              result.hasSpinBonusItemSpinId = input.ReadInt32(ref result.spinBonusItemSpinId_);
              break;
            }
            case 120: {
              result.hasFChangeregion = input.ReadBool(ref result.fChangeregion_);
              break;
            }
            // From here field numbers are 16 or more, so tags (16 × 8 = 128 and up) take two
            // varint bytes on the wire.
            case 128: {
              result.hasPlayFreeSpinTimes = input.ReadInt32(ref result.playFreeSpinTimes_);
              break;
            }
            case 136: {
              result.hasPlayPaySpinTimes = input.ReadInt32(ref result.playPaySpinTimes_);
              break;
            }
            // Tag 146 = field 18 × 8 + 2: each occurrence is one length-delimited
            // CCFestivalActivityData, parsed with its default instance as the prototype and
            // appended to the list.
            case 146: {
              input.ReadMessageArray(tag, field_name, result.festivalActivityDatas_, global::com.zenradex.proto.CCFestivalActivityData.DefaultInstance, extensionRegistry);
              break;
            }
            case 152: {
              result.hasPlayFestivalSpinTimes = input.ReadInt32(ref result.playFestivalSpinTimes_);
              break;
            }
            case 160: {
              result.hasWatchVideoTimes = input.ReadInt32(ref result.watchVideoTimes_);
              break;
            }
            case 168: {
              result.hasAllWatchVideoTimes = input.ReadInt32(ref result.allWatchVideoTimes_);
              break;
            }
            case 176: {
              result.hasPiggyCoin = input.ReadInt32(ref result.piggyCoin_);
              break;
            }
            // Tag 184 = field 23 × 8 + 0, the highest field this message reads; higher-numbered
            // fields fall to the default branch.
            case 184: {
              result.hasPiggyLv = input.ReadInt32(ref result.piggyLv_);
              break;
            }
          }
        }
        return this;
      }
      
      /// <summary>
      /// Every setter follows the same order: PrepareBuilder first so the write lands on a private
      /// copy, then the has-flag, then the value, then it returns the builder for chaining.
      /// </summary>
      public Builder SetWeeklyWinnings(long value) {
        PrepareBuilder();
        result.hasWeeklyWinnings = true;
        result.weeklyWinnings_ = value;
        return this;
      }
      
      public Builder SetWeekId(int value) {
        PrepareBuilder();
        result.hasWeekId = true;
        result.weekId_ = value;
        return this;
      }
      
      public Builder SetLastRequestLeagueLv(int value) {
        PrepareBuilder();
        result.hasLastRequestLeagueLv = true;
        result.lastRequestLeagueLv_ = value;
        return this;
      }
      
      public Builder SetPrizedState(int value) {
        PrepareBuilder();
        result.hasPrizedState = true;
        result.prizedState_ = value;
        return this;
      }
      
      public Builder SetLastWeeklyWinnings(long value) {
        PrepareBuilder();
        result.hasLastWeeklyWinnings = true;
        result.lastWeeklyWinnings_ = value;
        return this;
      }
      
      public Builder SetFreeCoinsEndTime(long value) {
        PrepareBuilder();
        result.hasFreeCoinsEndTime = true;
        result.freeCoinsEndTime_ = value;
        return this;
      }
      
      /// <summary>
      /// Appends one value; duplicates are kept and order is preserved, so adding 1 twice gives [1,
      /// 1].
      /// </summary>
      public Builder AddDailyBounsStates(int value) {
        PrepareBuilder();
        result.dailyBounsStates_.Add(value);
        return this;
      }
      
      public Builder SetLinkFacebookState(bool value) {
        PrepareBuilder();
        result.hasLinkFacebookState = true;
        result.linkFacebookState_ = value;
        return this;
      }
      
      public Builder SetLinkFacebookRewarded(bool value) {
        PrepareBuilder();
        result.hasLinkFacebookRewarded = true;
        result.linkFacebookRewarded_ = value;
        return this;
      }
      
      public Builder SetLimitedTimeRestartValid(bool value) {
        PrepareBuilder();
        result.hasLimitedTimeRestartValid = true;
        result.limitedTimeRestartValid_ = value;
        return this;
      }
      
      public Builder SetAdFree(bool value) {
        PrepareBuilder();
        result.hasAdFree = true;
        result.adFree_ = value;
        return this;
      }
      
      public Builder SetSpinBet(int value) {
        PrepareBuilder();
        result.hasSpinBet = true;
        result.spinBet_ = value;
        return this;
      }
      
      public Builder SetSpinBonusItemType(int value) {
        PrepareBuilder();
        result.hasSpinBonusItemType = true;
        result.spinBonusItemType_ = value;
        return this;
      }
      
      public Builder SetSpinBonusItemSpinId(int value) {
        PrepareBuilder();
        result.hasSpinBonusItemSpinId = true;
        result.spinBonusItemSpinId_ = value;
        return this;
      }
      
      public Builder SetFChangeregion(bool value) {
        PrepareBuilder();
        result.hasFChangeregion = true;
        result.fChangeregion_ = value;
        return this;
      }
      
      public Builder SetPlayFreeSpinTimes(int value) {
        PrepareBuilder();
        result.hasPlayFreeSpinTimes = true;
        result.playFreeSpinTimes_ = value;
        return this;
      }
      
      public Builder SetPlayPaySpinTimes(int value) {
        PrepareBuilder();
        result.hasPlayPaySpinTimes = true;
        result.playPaySpinTimes_ = value;
        return this;
      }
      
      /// <summary>
      /// Null is rejected before PrepareBuilder, so a failed call leaves the builder's current
      /// result untouched and still shared if it was.
      /// </summary>
      public Builder AddFestivalActivityDatas(global::com.zenradex.proto.CCFestivalActivityData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.festivalActivityDatas_.Add(value);
        return this;
      }
      
      public Builder SetPlayFestivalSpinTimes(int value) {
        PrepareBuilder();
        result.hasPlayFestivalSpinTimes = true;
        result.playFestivalSpinTimes_ = value;
        return this;
      }
      
      public Builder SetWatchVideoTimes(int value) {
        PrepareBuilder();
        result.hasWatchVideoTimes = true;
        result.watchVideoTimes_ = value;
        return this;
      }
      
      public Builder SetAllWatchVideoTimes(int value) {
        PrepareBuilder();
        result.hasAllWatchVideoTimes = true;
        result.allWatchVideoTimes_ = value;
        return this;
      }
      
      public Builder SetPiggyCoin(int value) {
        PrepareBuilder();
        result.hasPiggyCoin = true;
        result.piggyCoin_ = value;
        return this;
      }
      
      public Builder SetPiggyLv(int value) {
        PrepareBuilder();
        result.hasPiggyLv = true;
        result.piggyLv_ = value;
        return this;
      }
    }
  }
}
