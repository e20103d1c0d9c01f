/*
 * Holds a repeated list of player-state messages as field 1 of a response. The list is a
 * PopsicleList that can be frozen: the default instance is frozen when it is created, and
 * BuildPartial freezes the builder's copy. ParseFrom turns a byte array into a message through a
 * fresh Builder, whose stream parser appends each embedded player state to that copy's list.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  public sealed class CCTourRoomStateResponse : pb::GeneratedMessageLite<CCTourRoomStateResponse, CCTourRoomStateResponse.Builder> {
    private CCTourRoomStateResponse() { }
    /// <summary>
    /// Because the default instance is frozen, the Builder must copy it before its first Add, and
    /// PrepareBuilder does this.
    /// </summary>
    private static readonly CCTourRoomStateResponse defaultInstance = new CCTourRoomStateResponse().MakeReadOnly();
    public static CCTourRoomStateResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    private pbc::PopsicleList<global::com.zenradex.proto.CCTourPlayerState> tourPlayerStates_ = new pbc::PopsicleList<global::com.zenradex.proto.CCTourPlayerState>();
    public scg::IList<global::com.zenradex.proto.CCTourPlayerState> TourPlayerStatesList {
      get { return tourPlayerStates_; }
    }
    public int TourPlayerStatesCount {
      get { return tourPlayerStates_.Count; }
    }
    public global::com.zenradex.proto.CCTourPlayerState GetTourPlayerStates(int index) {
      return tourPlayerStates_[index];
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (tourPlayerStates_.Count > 0) {
        output.WriteMessageArray(1, "tour_player_states", tourPlayerStates_);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        // Each element costs one tag byte, a length varint and its own size, so an element of 5
        // bytes adds 7. An empty list gives 0, and WriteTo writes nothing in that case.
        foreach (global::com.zenradex.proto.CCTourPlayerState element in TourPlayerStatesList) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, element);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static CCTourRoomStateResponse ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    private CCTourRoomStateResponse MakeReadOnly() {
      tourPlayerStates_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCTourRoomStateResponse, Builder> {
      private bool resultIsReadOnly;
      private CCTourRoomStateResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      private CCTourRoomStateResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCTourRoomStateResponse original = result;
          result = new CCTourRoomStateResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override CCTourRoomStateResponse BuildPartial() {
        // A result that is already read-only is returned as it is. Otherwise the list is frozen in
        // place and the same object is returned.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(CCTourRoomStateResponse other) {
        if (other == global::com.zenradex.proto.CCTourRoomStateResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.tourPlayerStates_.Count != 0) {
          // Appends all of other's elements after the existing ones rather than replacing them, so
          // merging the same message twice puts each player state in the list twice.
          result.tourPlayerStates_.Add(other.tourPlayerStates_);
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
            case 10: {
              // Tag 10 is field 1, length-delimited. Parsed elements go into the builder's own
              // list, which can take them because PrepareBuilder ran first.
              input.ReadMessageArray(tag, field_name, result.tourPlayerStates_, global::com.zenradex.proto.CCTourPlayerState.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }
      
      public Builder AddTourPlayerStates(global::com.zenradex.proto.CCTourPlayerState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.tourPlayerStates_.Add(value);
        return this;
      }
    }
  }
}
