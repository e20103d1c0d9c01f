// Stands in for the protobuf-csharp-port lite runtime: an immutable run of bytes.
namespace Google.ProtocolBuffers
{
    public sealed class ByteString
    {
        private readonly byte[] bytes;

        private ByteString(byte[] bytes)
        {
            this.bytes = bytes;
        }

        public byte[] ToByteArray()
        {
            return (byte[]) bytes.Clone();
        }
    }
}
