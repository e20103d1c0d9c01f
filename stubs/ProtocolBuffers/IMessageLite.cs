// Stands in for the protobuf-csharp-port lite runtime: what any message offers, seen without its type.
namespace Google.ProtocolBuffers
{
    public interface IMessageLite
    {
        int SerializedSize { get; }
        void WriteTo(ICodedOutputStream output);
        byte[] ToByteArray();
        IBuilderLite WeakCreateBuilderForType();
    }
}
