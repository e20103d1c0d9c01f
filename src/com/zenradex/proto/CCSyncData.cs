/*
 * Defines a protocol-buffer message with no fields, so it writes nothing and always reports a
 * serialized size of zero. Its nested Builder shares an existing instance until the first change,
 * when PrepareBuilder makes a private copy. Parsing from a stream checks each tag and hands every
 * field it meets to ParseUnknownField, so no member of this class is set from the input.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  public sealed class CCSyncData : pb::GeneratedMessageLite<CCSyncData, CCSyncData.Builder> {
    private CCSyncData() { }
    private static readonly CCSyncData defaultInstance = new CCSyncData();
    public static CCSyncData DefaultInstance {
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
    /// <summary>
    /// The prototype is not copied here; the builder treats it as read-only, so the first change
    /// copies it and the prototype stays as it was.
    /// </summary>
    public static Builder CreateBuilder(CCSyncData prototype) {
      return new Builder(prototype);
    }
    
    public sealed class Builder : pb::GeneratedBuilderLite<CCSyncData, Builder> {
      private bool resultIsReadOnly;
      private CCSyncData result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCSyncData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write guard: result may be the shared default instance or a message already handed
      /// out by BuildPartial, so it is replaced by a fresh instance before anything can change it.
      /// </summary>
      private CCSyncData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCSyncData original = result;
          result = new CCSyncData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override CCSyncData BuildPartial() {
        resultIsReadOnly = true;
        return result;
      }
      
      public override Builder MergeFrom(CCSyncData other) {
        // Merging the default instance does nothing and skips the copy; any other message only
        // forces the private copy, since there are no fields to take over.
        if (other == global::com.zenradex.proto.CCSyncData.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag returns false at end of input; tag 0 is never valid on the wire, and an
        // end-group tag stops the loop so an enclosing group's reader can go on.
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
