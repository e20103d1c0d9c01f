// Stands in for the protobuf-csharp-port lite runtime: tag layout, (field number << 3) | wire type.
namespace Google.ProtocolBuffers
{
    public static class WireFormat
    {
        /// <summary>
        /// Wire types are plain int constants here, while the runtime uses a WireType enum.
        /// </summary>
        internal const int WireTypeVarint = 0;
        internal const int WireTypeFixed64 = 1;
        internal const int WireTypeLengthDelimited = 2;
        internal const int WireTypeStartGroup = 3;
        internal const int WireTypeEndGroup = 4;
        internal const int WireTypeFixed32 = 5;

        public static bool IsEndGroupTag(uint tag)
        {
            return GetTagWireType(tag) == WireTypeEndGroup;
        }

        internal static int GetTagWireType(uint tag)
        {
            return (int) (tag & 7);
        }

        internal static uint MakeTag(int fieldNumber, int wireType)
        {
            return (uint) (fieldNumber << 3) | (uint) wireType;
        }
    }
}
