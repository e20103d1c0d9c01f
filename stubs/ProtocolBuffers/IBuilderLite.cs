// Stands in for the protobuf-csharp-port lite runtime: what any builder offers, seen without its type.
namespace Google.ProtocolBuffers
{
    public interface IBuilderLite
    {
        IBuilderLite WeakMergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry);
        IMessageLite WeakBuildPartial();
    }
}
