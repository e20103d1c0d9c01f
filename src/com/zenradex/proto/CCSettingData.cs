/*
 * Holds twelve player settings (ten booleans and two 32-bit integers) as a read-only Protocol
 * Buffers lite message, with a nested Builder through which values are set. Each field pairs a
 * value with a has-flag: getters return the value or its default, while serialization, size,
 * equality and hashing look only at fields whose flag is set. Parsing starts from a fresh Builder,
 * whose tag-reading loop writes straight into the builder's message before BuildParsed returns it.
 * The Builder is copy-on-write: it shares an existing message until the first change, copies it
 * then, and building marks it shared again so later edits copy once more.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCSettingData : pb::GeneratedMessageLite<CCSettingData, CCSettingData.Builder> {
    /// <summary>
    /// The constructor is private, so instances come only from the static default instance or from
    /// a Builder's PrepareBuilder copy.
    /// </summary>
    private CCSettingData() { }
    /// <summary>
    /// No has-flag is set here, so this instance serializes to zero bytes. Every new Builder and
    /// every Clear points at it until a change forces a copy.
    /// </summary>
    private static readonly CCSettingData defaultInstance = new CCSettingData().MakeReadOnly();

    public static CCSettingData DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCSettingData DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCSettingData ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// These numbers are the wire field numbers that WriteTo and CalcSerializedSize pass to the
    /// stream and that the tag table below is derived from.
    /// </summary>
    public const int InitFieldNumber = 1;
    private bool hasInit;
    /// <summary>
    /// Left at the C# default of false, unlike most fields here, which start true.
    /// </summary>
    private bool init_;
    public bool HasInit {
      get { return hasInit; }
    }
    public bool Init {
      get { return init_; }
    }

    public const int NotificationFieldNumber = 2;
    private bool hasNotification;
    private bool notification_;
    public bool HasNotification {
      get { return hasNotification; }
    }
    public bool Notification {
      get { return notification_; }
    }

    public const int MusicFieldNumber = 3;
    private bool hasMusic;
    /// <summary>
    /// Music reads true while HasMusic is false, and WriteTo skips it. A reader can only tell
    /// "unset" from "set to true" through HasMusic.
    /// </summary>
    private bool music_ = true;
    public bool HasMusic {
      get { return hasMusic; }
    }
    public bool Music {
      get { return music_; }
    }

    public const int SoundFieldNumber = 4;
    private bool hasSound;
    private bool sound_ = true;
    public bool HasSound {
      get { return hasSound; }
    }
    public bool Sound {
      get { return sound_; }
    }

    public const int VibrateFieldNumber = 5;
    private bool hasVibrate;
    private bool vibrate_ = true;
    public bool HasVibrate {
      get { return hasVibrate; }
    }
    public bool Vibrate {
      get { return vibrate_; }
    }

    public const int CueSensitivityFieldNumber = 6;
    private bool hasCueSensitivity;
    /// <summary>
    /// The unset value is 1, not 0. ClearCueSensitivity restores the same 1, so a cleared field
    /// reads the same as one never set.
    /// </summary>
    private int cueSensitivity_ = 1;
    public bool HasCueSensitivity {
      get { return hasCueSensitivity; }
    }
    public int CueSensitivity {
      get { return cueSensitivity_; }
    }

    public const int TapToAimFieldNumber = 7;
    private bool hasTapToAim;
    private bool tapToAim_ = true;
    public bool HasTapToAim {
      get { return hasTapToAim; }
    }
    public bool TapToAim {
      get { return tapToAim_; }
    }

    public const int ChatInGameFieldNumber = 8;
    private bool hasChatInGame;
    private bool chatInGame_ = true;
    public bool HasChatInGame {
      get { return hasChatInGame; }
    }
    public bool ChatInGame {
      get { return chatInGame_; }
    }

    public const int GuidelineOfflineFieldNumber = 9;
    private bool hasGuidelineOffline;
    private bool guidelineOffline_ = true;
    public bool HasGuidelineOffline {
      get { return hasGuidelineOffline; }
    }
    public bool GuidelineOffline {
      get { return guidelineOffline_; }
    }

    public const int PowerBarOrientationFieldNumber = 10;
    private bool hasPowerBarOrientation;
    /// <summary>
    /// Like CueSensitivity, the unset and cleared value is 1.
    /// </summary>
    private int powerBarOrientation_ = 1;
    public bool HasPowerBarOrientation {
      get { return hasPowerBarOrientation; }
    }
    public int PowerBarOrientation {
      get { return powerBarOrientation_; }
    }

    public const int AcceptAddFriendFieldNumber = 11;
    private bool hasAcceptAddFriend;
    private bool acceptAddFriend_ = true;
    public bool HasAcceptAddFriend {
      get { return hasAcceptAddFriend; }
    }
    public bool AcceptAddFriend {
      get { return acceptAddFriend_; }
    }

    public const int ShowStatusToFriendFieldNumber = 12;
    private bool hasShowStatusToFriend;
    private bool showStatusToFriend_ = true;
    public bool HasShowStatusToFriend {
      get { return hasShowStatusToFriend; }
    }
    public bool ShowStatusToFriend {
      get { return showStatusToFriend_; }
    }

    /// <summary>
    /// Returns true unconditionally, so any mix of set and unset fields counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Calls CalcSerializedSize first so the memoized size is filled before writing. Only set
    /// fields are written, in field-number order. Names are taken from the alphabetically sorted
    /// array, so indexes do not follow field numbers: field 1 uses field_names[4], "init".
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCSettingDataFieldNames;
      if (hasInit) {
        output.WriteBool(1, field_names[4], Init);
      }
      if (hasNotification) {
        output.WriteBool(2, field_names[6], Notification);
      }
      if (hasMusic) {
        output.WriteBool(3, field_names[5], Music);
      }
      if (hasSound) {
        output.WriteBool(4, field_names[9], Sound);
      }
      if (hasVibrate) {
        output.WriteBool(5, field_names[11], Vibrate);
      }
      if (hasCueSensitivity) {
        output.WriteInt32(6, field_names[2], CueSensitivity);
      }
      if (hasTapToAim) {
        output.WriteBool(7, field_names[10], TapToAim);
      }
      if (hasChatInGame) {
        output.WriteBool(8, field_names[1], ChatInGame);
      }
      if (hasGuidelineOffline) {
        output.WriteBool(9, field_names[3], GuidelineOffline);
      }
      if (hasPowerBarOrientation) {
        output.WriteInt32(10, field_names[7], PowerBarOrientation);
      }
      if (hasAcceptAddFriend) {
        output.WriteBool(11, field_names[0], AcceptAddFriend);
      }
      if (hasShowStatusToFriend) {
        output.WriteBool(12, field_names[8], ShowStatusToFriend);
      }
    }
    /// <summary>
    /// Must stay sorted in ordinal order, because MergeFrom looks names up with Array.BinarySearch.
    /// Each entry must also stay at the same position as its tag in the next array.
    /// </summary>
    private static readonly string[] _cCSettingDataFieldNames = new string[] { "accept_add_friend", "chat_in_game", "cue_sensitivity", "guideline_offline", "init", "music", "notification", "power_bar_orientation", "show_status_to_friend", "sound", "tap_to_aim", "vibrate" };
    /// <summary>
    /// Each tag is the field number shifted left three bits with wire type 0 (varint). For example,
    /// accept_add_friend is field 11, giving 11 &lt;&lt; 3 = 88. Entry i must belong to the name at
    /// entry i above.
    /// </summary>
    private static readonly uint[] _cCSettingDataFieldTags = new uint[] { 88, 64, 48, 72, 8, 24, 16, 80, 96, 32, 56, 40 };
    
    /// <summary>
    /// -1 means "not yet computed". Any real size, including 0 for a message with nothing set, is
    /// cached after the first computation.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached value when present. Otherwise it computes and caches the size through
    /// CalcSerializedSize.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the encoded size of each set field. Fields 1 to 12 have one-byte tags, so a bool costs
    /// 2 bytes. For example, Music set plus CueSensitivity 3 gives 2 + 2 = 4 bytes. A negative
    /// int32 is sign-extended to a 10-byte varint, so CueSensitivity -1 alone costs 11 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasInit) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, Init);
      }
      if (hasNotification) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, Notification);
      }
      if (hasMusic) {
        size += pb::CodedOutputStream.ComputeBoolSize(3, Music);
      }
      if (hasSound) {
        size += pb::CodedOutputStream.ComputeBoolSize(4, Sound);
      }
      if (hasVibrate) {
        size += pb::CodedOutputStream.ComputeBoolSize(5, Vibrate);
      }
      if (hasCueSensitivity) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, CueSensitivity);
      }
      if (hasTapToAim) {
        size += pb::CodedOutputStream.ComputeBoolSize(7, TapToAim);
      }
      if (hasChatInGame) {
        size += pb::CodedOutputStream.ComputeBoolSize(8, ChatInGame);
      }
      if (hasGuidelineOffline) {
        size += pb::CodedOutputStream.ComputeBoolSize(9, GuidelineOffline);
      }
      if (hasPowerBarOrientation) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, PowerBarOrientation);
      }
      if (hasAcceptAddFriend) {
        size += pb::CodedOutputStream.ComputeBoolSize(11, AcceptAddFriend);
      }
      if (hasShowStatusToFriend) {
        size += pb::CodedOutputStream.ComputeBoolSize(12, ShowStatusToFriend);
      }
      // Caches the result, so later calls return it without recounting.
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Starts from the type's hash and XORs in only the values of set fields. This keeps it
    /// consistent with Equals, which also ignores unset fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasInit) hash ^= init_.GetHashCode();
      if (hasNotification) hash ^= notification_.GetHashCode();
      if (hasMusic) hash ^= music_.GetHashCode();
      if (hasSound) hash ^= sound_.GetHashCode();
      if (hasVibrate) hash ^= vibrate_.GetHashCode();
      if (hasCueSensitivity) hash ^= cueSensitivity_.GetHashCode();
      if (hasTapToAim) hash ^= tapToAim_.GetHashCode();
      if (hasChatInGame) hash ^= chatInGame_.GetHashCode();
      if (hasGuidelineOffline) hash ^= guidelineOffline_.GetHashCode();
      if (hasPowerBarOrientation) hash ^= powerBarOrientation_.GetHashCode();
      if (hasAcceptAddFriend) hash ^= acceptAddFriend_.GetHashCode();
      if (hasShowStatusToFriend) hash ^= showStatusToFriend_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Two messages are equal only if every has-flag matches and every set value matches. Music
    /// explicitly set to true does not equal an unset Music, even though both read true. A null or
    /// non-CCSettingData argument returns false.
    /// </summary>
    public override bool Equals(object obj) {
      CCSettingData other = obj as CCSettingData;
      if (other == null) return false;
      if (hasInit != other.hasInit || (hasInit && !init_.Equals(other.init_))) return false;
      if (hasNotification != other.hasNotification || (hasNotification && !notification_.Equals(other.notification_))) return false;
      if (hasMusic != other.hasMusic || (hasMusic && !music_.Equals(other.music_))) return false;
      if (hasSound != other.hasSound || (hasSound && !sound_.Equals(other.sound_))) return false;
      if (hasVibrate != other.hasVibrate || (hasVibrate && !vibrate_.Equals(other.vibrate_))) return false;
      if (hasCueSensitivity != other.hasCueSensitivity || (hasCueSensitivity && !cueSensitivity_.Equals(other.cueSensitivity_))) return false;
      if (hasTapToAim != other.hasTapToAim || (hasTapToAim && !tapToAim_.Equals(other.tapToAim_))) return false;
      if (hasChatInGame != other.hasChatInGame || (hasChatInGame && !chatInGame_.Equals(other.chatInGame_))) return false;
      if (hasGuidelineOffline != other.hasGuidelineOffline || (hasGuidelineOffline && !guidelineOffline_.Equals(other.guidelineOffline_))) return false;
      if (hasPowerBarOrientation != other.hasPowerBarOrientation || (hasPowerBarOrientation && !powerBarOrientation_.Equals(other.powerBarOrientation_))) return false;
      if (hasAcceptAddFriend != other.hasAcceptAddFriend || (hasAcceptAddFriend && !acceptAddFriend_.Equals(other.acceptAddFriend_))) return false;
      if (hasShowStatusToFriend != other.hasShowStatusToFriend || (hasShowStatusToFriend && !showStatusToFriend_.Equals(other.showStatusToFriend_))) return false;
      return true;
    }

    /// <summary>
    /// Passes each field's proto name, has-flag and stored value to PrintField, in field-number
    /// order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("init", hasInit, init_, writer);
      PrintField("notification", hasNotification, notification_, writer);
      PrintField("music", hasMusic, music_, writer);
      PrintField("sound", hasSound, sound_, writer);
      PrintField("vibrate", hasVibrate, vibrate_, writer);
      PrintField("cue_sensitivity", hasCueSensitivity, cueSensitivity_, writer);
      PrintField("tap_to_aim", hasTapToAim, tapToAim_, writer);
      PrintField("chat_in_game", hasChatInGame, chatInGame_, writer);
      PrintField("guideline_offline", hasGuidelineOffline, guidelineOffline_, writer);
      PrintField("power_bar_orientation", hasPowerBarOrientation, powerBarOrientation_, writer);
      PrintField("accept_add_friend", hasAcceptAddFriend, acceptAddFriend_, writer);
      PrintField("show_status_to_friend", hasShowStatusToFriend, showStatusToFriend_, writer);
    }

    /// <summary>
    /// Each ParseFrom overload makes a new Builder, merges the input into it, and returns the
    /// message through BuildParsed. The overloads differ only in input type and in whether an
    /// extension registry is passed.
    /// </summary>
    public static CCSettingData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static CCSettingData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCSettingData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static CCSettingData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCSettingData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static CCSettingData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first, then only that many bytes as one message. This allows
    /// several messages to be read back to back from one stream.
    /// </summary>
    public static CCSettingData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCSettingData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCSettingData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static CCSettingData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance without changes. Read-only status lives in the Builder's
    /// resultIsReadOnly flag, not in the message.
    /// </summary>
    private CCSettingData MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance until its first change, which copies it, so this
    /// message is left as it is.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCSettingData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCSettingData, Builder> {
      
      /// <summary>
      /// When true, result may be shared (the default instance, a prototype, or an already built
      /// message) and must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private CCSettingData result;

      /// <summary>
      /// Starts shared with the default instance, so no allocation happens until a field is set or
      /// input is merged.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Shares the given message without copying. PrepareBuilder copies it on the first change.
      /// </summary>
      internal Builder(CCSettingData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom(original) runs, because MergeFrom
      /// calls PrepareBuilder again and would otherwise loop. If original is the default instance,
      /// MergeFrom returns at once and the fresh message keeps its initial defaults.
      /// </summary>
      private CCSettingData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCSettingData original = result;
          result = new CCSettingData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      /// <summary>
      /// Delegates to the message, which always reports true.
      /// </summary>
      public override bool IsInitialized {
        get {
          return result.IsInitialized;
        }
      }

      /// <summary>
      /// Calls PrepareBuilder, so reading the message through the base class gives a private,
      /// writable copy.
      /// </summary>
      protected override CCSettingData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Points back at the shared default instance instead of resetting fields one by one. The
      /// next change then allocates a fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A shared result can be shared again by the clone. A private result is copied into a new
      /// Builder, so the two builders never write to the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCSettingData DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCSettingData.DefaultInstance; }
      }

      /// <summary>
      /// Hands out the current message and marks it shared. Any later setter on this Builder copies
      /// it first, so a returned message stays as it was returned. Calling this twice without
      /// changes returns the same instance.
      /// </summary>
      public override CCSettingData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// A CCSettingData goes to the field-by-field merge below. Any other message type is handed
      /// to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCSettingData) {
          return MergeFrom((CCSettingData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Copies only fields that are set in other and leaves the rest as they are. For example, if
      /// this builder has Music false and other sets only Sound true, the result has Music false
      /// and Sound true.
      /// </summary>
      public override Builder MergeFrom(CCSettingData other) {
        // This is a reference check: the default instance has no fields set, so merging it would
        // change nothing and would not need a copy.
        if (other == global::com.zenradex.proto.CCSettingData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasInit) {
          Init = other.Init;
        }
        if (other.HasNotification) {
          Notification = other.Notification;
        }
        if (other.HasMusic) {
          Music = other.Music;
        }
        if (other.HasSound) {
          Sound = other.Sound;
        }
        if (other.HasVibrate) {
          Vibrate = other.Vibrate;
        }
        if (other.HasCueSensitivity) {
          CueSensitivity = other.CueSensitivity;
        }
        if (other.HasTapToAim) {
          TapToAim = other.TapToAim;
        }
        if (other.HasChatInGame) {
          ChatInGame = other.ChatInGame;
        }
        if (other.HasGuidelineOffline) {
          GuidelineOffline = other.GuidelineOffline;
        }
        if (other.HasPowerBarOrientation) {
          PowerBarOrientation = other.PowerBarOrientation;
        }
        if (other.HasAcceptAddFriend) {
          AcceptAddFriend = other.AcceptAddFriend;
        }
        if (other.HasShowStatusToFriend) {
          ShowStatusToFriend = other.ShowStatusToFriend;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until the stream reports no more input. Each known tag is stored directly into
      /// the private copy that PrepareBuilder made. A field that appears twice keeps its last
      /// value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from name-based input. The name is mapped to its tag
          // through the sorted name table. An unknown name is passed on as an unknown field and
          // skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCSettingDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCSettingDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Known fields are matched by their full tag, wire type included. For example, field 1
          // arrives with wire type 2 as tag 10; that matches no case and falls to the default
          // branch as an unknown field.
          switch (tag) {
            case 0: {
              // Tag 0 is not a valid protobuf tag, so the parse fails here.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag stops this merge and returns, leaving the rest of the stream to
              // the enclosing reader.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The has-flag takes the return value of the read call, and the value is written in
              // place through the ref argument.
              result.hasInit = input.ReadBool(ref result.init_);
              break;
            }
            case 16: {
              result.hasNotification = input.ReadBool(ref result.notification_);
              break;
            }
            case 24: {
              result.hasMusic = input.ReadBool(ref result.music_);
              break;
            }
            case 32: {
              result.hasSound = input.ReadBool(ref result.sound_);
              break;
            }
            case 40: {
              result.hasVibrate = input.ReadBool(ref result.vibrate_);
              break;
            }
            case 48: {
              // Both integer fields are read as int32 varints, matching ComputeInt32Size and
              // WriteInt32 above.
              result.hasCueSensitivity = input.ReadInt32(ref result.cueSensitivity_);
              break;
            }
            case 56: {
              result.hasTapToAim = input.ReadBool(ref result.tapToAim_);
              break;
            }
            case 64: {
              result.hasChatInGame = input.ReadBool(ref result.chatInGame_);
              break;
            }
            case 72: {
              result.hasGuidelineOffline = input.ReadBool(ref result.guidelineOffline_);
              break;
            }
            case 80: {
              result.hasPowerBarOrientation = input.ReadInt32(ref result.powerBarOrientation_);
              break;
            }
            case 88: {
              result.hasAcceptAddFriend = input.ReadBool(ref result.acceptAddFriend_);
              break;
            }
            case 96: {
              result.hasShowStatusToFriend = input.ReadBool(ref result.showStatusToFriend_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasInit {
        get { return result.hasInit; }
      }
      /// <summary>
      /// The setter goes through SetInit, so property assignment also triggers copy-on-write.
      /// </summary>
      public bool Init {
        get { return result.Init; }
        set { SetInit(value); }
      }
      /// <summary>
      /// Copies a shared message first, then sets both the flag and the value. Returns the builder
      /// so calls can be chained.
      /// </summary>
      public Builder SetInit(bool value) {
        PrepareBuilder();
        result.hasInit = true;
        result.init_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and restores false, which matches the field's initial value.
      /// </summary>
      public Builder ClearInit() {
        PrepareBuilder();
        result.hasInit = false;
        result.init_ = false;
        return this;
      }
      
      public bool HasNotification {
        get { return result.hasNotification; }
      }
      public bool Notification {
        get { return result.Notification; }
        set { SetNotification(value); }
      }
      public Builder SetNotification(bool value) {
        PrepareBuilder();
        result.hasNotification = true;
        result.notification_ = value;
        return this;
      }
      public Builder ClearNotification() {
        PrepareBuilder();
        result.hasNotification = false;
        result.notification_ = false;
        return this;
      }
      
      public bool HasMusic {
        get { return result.hasMusic; }
      }
      public bool Music {
        get { return result.Music; }
        set { SetMusic(value); }
      }
      public Builder SetMusic(bool value) {
        PrepareBuilder();
        result.hasMusic = true;
        result.music_ = value;
        return this;
      }
      /// <summary>
      /// Restores true, not false, matching music_'s initializer. The other default-true fields
      /// clear the same way.
      /// </summary>
      public Builder ClearMusic() {
        PrepareBuilder();
        result.hasMusic = false;
        result.music_ = true;
        return this;
      }
      
      public bool HasSound {
        get { return result.hasSound; }
      }
      public bool Sound {
        get { return result.Sound; }
        set { SetSound(value); }
      }
      public Builder SetSound(bool value) {
        PrepareBuilder();
        result.hasSound = true;
        result.sound_ = value;
        return this;
      }
      public Builder ClearSound() {
        PrepareBuilder();
        result.hasSound = false;
        result.sound_ = true;
        return this;
      }
      
      public bool HasVibrate {
        get { return result.hasVibrate; }
      }
      public bool Vibrate {
        get { return result.Vibrate; }
        set { SetVibrate(value); }
      }
      public Builder SetVibrate(bool value) {
        PrepareBuilder();
        result.hasVibrate = true;
        result.vibrate_ = value;
        return this;
      }
      public Builder ClearVibrate() {
        PrepareBuilder();
        result.hasVibrate = false;
        result.vibrate_ = true;
        return this;
      }
      
      public bool HasCueSensitivity {
        get { return result.hasCueSensitivity; }
      }
      public int CueSensitivity {
        get { return result.CueSensitivity; }
        set { SetCueSensitivity(value); }
      }
      public Builder SetCueSensitivity(int value) {
        PrepareBuilder();
        result.hasCueSensitivity = true;
        result.cueSensitivity_ = value;
        return this;
      }
      /// <summary>
      /// Restores 1, the same value as the field initializer.
      /// </summary>
      public Builder ClearCueSensitivity() {
        PrepareBuilder();
        result.hasCueSensitivity = false;
        result.cueSensitivity_ = 1;
        return this;
      }
      
      public bool HasTapToAim {
        get { return result.hasTapToAim; }
      }
      public bool TapToAim {
        get { return result.TapToAim; }
        set { SetTapToAim(value); }
      }
      public Builder SetTapToAim(bool value) {
        PrepareBuilder();
        result.hasTapToAim = true;
        result.tapToAim_ = value;
        return this;
      }
      public Builder ClearTapToAim() {
        PrepareBuilder();
        result.hasTapToAim = false;
        result.tapToAim_ = true;
        return this;
      }
      
      public bool HasChatInGame {
        get { return result.hasChatInGame; }
      }
      public bool ChatInGame {
        get { return result.ChatInGame; }
        set { SetChatInGame(value); }
      }
      public Builder SetChatInGame(bool value) {
        PrepareBuilder();
        result.hasChatInGame = true;
        result.chatInGame_ = value;
        return this;
      }
      public Builder ClearChatInGame() {
        PrepareBuilder();
        result.hasChatInGame = false;
        result.chatInGame_ = true;
        return this;
      }
      
      public bool HasGuidelineOffline {
        get { return result.hasGuidelineOffline; }
      }
      public bool GuidelineOffline {
        get { return result.GuidelineOffline; }
        set { SetGuidelineOffline(value); }
      }
      public Builder SetGuidelineOffline(bool value) {
        PrepareBuilder();
        result.hasGuidelineOffline = true;
        result.guidelineOffline_ = value;
        return this;
      }
      public Builder ClearGuidelineOffline() {
        PrepareBuilder();
        result.hasGuidelineOffline = false;
        result.guidelineOffline_ = true;
        return this;
      }
      
      public bool HasPowerBarOrientation {
        get { return result.hasPowerBarOrientation; }
      }
      public int PowerBarOrientation {
        get { return result.PowerBarOrientation; }
        set { SetPowerBarOrientation(value); }
      }
      public Builder SetPowerBarOrientation(int value) {
        PrepareBuilder();
        result.hasPowerBarOrientation = true;
        result.powerBarOrientation_ = value;
        return this;
      }
      /// <summary>
      /// Restores 1, matching the initializer of powerBarOrientation_.
      /// </summary>
      public Builder ClearPowerBarOrientation() {
        PrepareBuilder();
        result.hasPowerBarOrientation = false;
        result.powerBarOrientation_ = 1;
        return this;
      }
      
      public bool HasAcceptAddFriend {
        get { return result.hasAcceptAddFriend; }
      }
      public bool AcceptAddFriend {
        get { return result.AcceptAddFriend; }
        set { SetAcceptAddFriend(value); }
      }
      public Builder SetAcceptAddFriend(bool value) {
        PrepareBuilder();
        result.hasAcceptAddFriend = true;
        result.acceptAddFriend_ = value;
        return this;
      }
      public Builder ClearAcceptAddFriend() {
        PrepareBuilder();
        result.hasAcceptAddFriend = false;
        result.acceptAddFriend_ = true;
        return this;
      }
      
      public bool HasShowStatusToFriend {
        get { return result.hasShowStatusToFriend; }
      }
      public bool ShowStatusToFriend {
        get { return result.ShowStatusToFriend; }
        set { SetShowStatusToFriend(value); }
      }
      public Builder SetShowStatusToFriend(bool value) {
        PrepareBuilder();
        result.hasShowStatusToFriend = true;
        result.showStatusToFriend_ = value;
        return this;
      }
      public Builder ClearShowStatusToFriend() {
        PrepareBuilder();
        result.hasShowStatusToFriend = false;
        result.showStatusToFriend_ = true;
        return this;
      }
    }
    /// <summary>
    /// Reads PoolProto.Descriptor and discards the comparison. Reading a static member of PoolProto
    /// runs its static initialization before CCSettingData is first used.
    /// </summary>
    static CCSettingData() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
