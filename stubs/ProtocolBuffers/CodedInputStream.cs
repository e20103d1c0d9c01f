// Stands in for the protobuf-csharp-port lite runtime: reads the protobuf wire format from a byte array.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Google.ProtocolBuffers
{
    public sealed class CodedInputStream : ICodedInputStream
    {
        private readonly byte[] buffer;
        private int pos;
        /// <summary>
        /// End of the message being read: the buffer's end, or an embedded message's end.
        /// </summary>
        private int limit;
        private uint lastTag;

        private CodedInputStream(byte[] buffer)
        {
            this.buffer = buffer;
            limit = buffer.Length;
        }

        public static CodedInputStream CreateInstance(byte[] buffer)
        {
            return new CodedInputStream(buffer);
        }

        public bool ReadTag(out uint fieldTag, out string fieldName)
        {
            fieldName = null;
            if (pos == limit)
            {
                fieldTag = lastTag = 0;
                return false;
            }
            fieldTag = lastTag = (uint) ReadRawVarint64();
            if ((fieldTag >> 3) == 0)
            {
                throw InvalidProtocolBufferException.InvalidTag();
            }
            return true;
        }

        /// <summary>
        /// Throws unless the last ReadTag ended on the given tag (0: the end of the data).
        /// </summary>
        internal void CheckLastTagWas(uint value)
        {
            if (lastTag != value)
            {
                throw new InvalidProtocolBufferException("Protocol message end-group tag did not match expected tag.");
            }
        }

        public bool ReadInt32(ref int value)
        {
            // A negative int32 arrives sign-extended to ten bytes; the low 32 bits are the value.
            value = (int) ReadRawVarint64();
            return true;
        }

        public bool ReadSInt32(ref int value)
        {
            uint n = (uint) ReadRawVarint64();
            value = (int) (n >> 1) ^ -(int) (n & 1);
            return true;
        }

        public bool ReadInt64(ref long value)
        {
            value = (long) ReadRawVarint64();
            return true;
        }

        public bool ReadBool(ref bool value)
        {
            value = ReadRawVarint64() != 0;
            return true;
        }

        public bool ReadFloat(ref float value)
        {
            byte[] b = ReadRawBytes(4);
            value = BitConverter.Int32BitsToSingle(b[0] | b[1] << 8 | b[2] << 16 | b[3] << 24);
            return true;
        }

        public bool ReadString(ref string value)
        {
            value = Encoding.UTF8.GetString(ReadRawBytes(ReadLength()));
            return true;
        }

        /// <summary>
        /// This stub has no nesting limit, unlike the library, which throws once embedded messages
        /// nest past its recursion limit.
        /// </summary>
        public void ReadMessage(IBuilderLite builder, ExtensionRegistry extensionRegistry)
        {
            int length = ReadLength();
            int oldLimit = limit;
            limit = pos + length;
            builder.WeakMergeFrom(this, extensionRegistry);
            CheckLastTagWas(0);
            limit = oldLimit;
        }

        /// <summary>
        /// The stub reads exactly one element per call and leaves the next tag to the caller's
        /// loop, unlike the library, which keeps reading while the following tag repeats fieldTag.
        /// </summary>
        public void ReadMessageArray<T>(uint fieldTag, string fieldName, ICollection<T> list, T messageType, ExtensionRegistry registry) where T : IMessageLite
        {
            IBuilderLite builder = messageType.WeakCreateBuilderForType();
            ReadMessage(builder, registry);
            list.Add((T) builder.WeakBuildPartial());
        }

        /// <summary>
        /// The stub reads one element per call for an unpacked tag, unlike the library, which keeps
        /// reading while the same tag repeats.
        /// </summary>
        public void ReadInt32Array(uint fieldTag, string fieldName, ICollection<int> list)
        {
            if (WireFormat.GetTagWireType(fieldTag) != WireFormat.WireTypeLengthDelimited)
            {
                list.Add((int) ReadRawVarint64());
                return;
            }
            int length = ReadLength();
            int oldLimit = limit;
            limit = pos + length;
            while (pos < limit)
            {
                list.Add((int) ReadRawVarint64());
            }
            limit = oldLimit;
        }

        /// <summary>
        /// The stub reads exactly one string per call, unlike the library, which keeps reading
        /// while the next tag repeats fieldTag.
        /// </summary>
        public void ReadStringArray(uint fieldTag, string fieldName, ICollection<string> list)
        {
            string value = null;
            ReadString(ref value);
            list.Add(value);
        }

        public bool SkipField()
        {
            switch (WireFormat.GetTagWireType(lastTag))
            {
                case WireFormat.WireTypeVarint:
                    ReadRawVarint64();
                    return true;
                case WireFormat.WireTypeFixed64:
                    ReadRawBytes(8);
                    return true;
                case WireFormat.WireTypeLengthDelimited:
                    ReadRawBytes(ReadLength());
                    return true;
                case WireFormat.WireTypeStartGroup:
                    uint endTag = (lastTag & ~7u) | WireFormat.WireTypeEndGroup;
                    uint tag;
                    string name;
                    while (ReadTag(out tag, out name) && SkipField())
                    {
                    }
                    if (lastTag != endTag)
                    {
                        throw InvalidProtocolBufferException.TruncatedMessage();
                    }
                    return true;
                case WireFormat.WireTypeEndGroup:
                    return false;
                case WireFormat.WireTypeFixed32:
                    ReadRawBytes(4);
                    return true;
                default:
                    throw new InvalidProtocolBufferException("Protocol message tag had invalid wire type.");
            }
        }

        private int ReadLength()
        {
            int size = (int) ReadRawVarint64();
            if (size < 0)
            {
                throw new InvalidProtocolBufferException("Encountered an embedded string or message which claimed to have negative size.");
            }
            if (size > limit - pos)
            {
                throw InvalidProtocolBufferException.TruncatedMessage();
            }
            return size;
        }

        private ulong ReadRawVarint64()
        {
            ulong result = 0;
            for (int shift = 0; shift < 64; shift += 7)
            {
                if (pos == limit)
                {
                    throw InvalidProtocolBufferException.TruncatedMessage();
                }
                byte b = buffer[pos++];
                result |= (ulong) (b & 0x7F) << shift;
                if ((b & 0x80) == 0)
                {
                    return result;
                }
            }
            throw new InvalidProtocolBufferException("CodedInputStream encountered a malformed varint.");
        }

        private byte[] ReadRawBytes(int size)
        {
            if (size > limit - pos)
            {
                throw InvalidProtocolBufferException.TruncatedMessage();
            }
            byte[] bytes = new byte[size];
            Array.Copy(buffer, pos, bytes, 0, size);
            pos += size;
            return bytes;
        }

        /// <summary>
        /// The length prefix of a delimited message, read straight from a stream.
        /// </summary>
        internal static int ReadRawVarint32(Stream input)
        {
            // The stub gives up after five bytes, so a negative length sign-extended to ten bytes
            // throws "malformed" here. The library reads and discards up to ten bytes instead.
            int result = 0;
            for (int shift = 0; shift < 35; shift += 7)
            {
                int b = input.ReadByte();
                if (b < 0)
                {
                    throw InvalidProtocolBufferException.TruncatedMessage();
                }
                result |= (b & 0x7F) << shift;
                if ((b & 0x80) == 0)
                {
                    return result;
                }
            }
            throw new InvalidProtocolBufferException("CodedInputStream encountered a malformed varint.");
        }
    }
}
