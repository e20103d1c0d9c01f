using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCCurPlayGameState : pb::GeneratedMessageLite<CCCurPlayGameState, CCCurPlayGameState.Builder> {
    private CCCurPlayGameState() { }
    private static readonly CCCurPlayGameState defaultInstance = new CCCurPlayGameState();
    public static CCCurPlayGameState DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
    }
    
    public override int SerializedSize {
      get {
        return 0;
      }
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder CreateBuilderForType() { return new Builder(); }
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
      internal Builder(CCCurPlayGameState cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private CCCurPlayGameState PrepareBuilder() {
        if (resultIsReadOnly) {
          CCCurPlayGameState original = result;
          result = new CCCurPlayGameState();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override CCCurPlayGameState BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      public override Builder MergeFrom(CCCurPlayGameState other) {
        if (other == global::com.zenradex.proto.CCCurPlayGameState.DefaultInstance) return this;
        PrepareBuilder();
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
          }
        }
        return this;
      }
    }
  }
}
