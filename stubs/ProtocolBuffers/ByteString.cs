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

        public static ByteString CopyFrom(byte[] bytes)
        {
            return new ByteString((byte[]) bytes.Clone());
        }

        public byte[] ToByteArray()
        {
            return (byte[]) bytes.Clone();
        }
    }
}
