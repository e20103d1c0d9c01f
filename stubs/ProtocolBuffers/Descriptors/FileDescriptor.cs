// Stands in for the protobuf-csharp-port runtime's descriptors: the lite messages carry none, so a file descriptor is only a marker.
namespace Google.ProtocolBuffers.Descriptors
{
    public sealed class FileDescriptor
    {
    }
}
