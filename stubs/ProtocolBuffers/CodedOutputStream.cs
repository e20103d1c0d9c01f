// Stands in for the protobuf-csharp-port lite runtime: writes the protobuf wire format into a byte array.
using System;
using System.Collections.Generic;
using System.Text;

namespace Google.ProtocolBuffers
{
    public sealed class CodedOutputStream : ICodedOutputStream
    {
        private readonly byte[] buffer;
        private int pos;

        private CodedOutputStream(byte[] buffer)
        {
            this.buffer = buffer;
        }

        /// <summary>
        /// Writes into the given array, which must be exactly as large as what is written
        /// (SerializedSize).
        /// </summary>
        public static CodedOutputStream CreateInstance(byte[] flatArray)
        {
            // In this stub, writing past the end of the array throws IndexOutOfRangeException from
            // the indexing, or ArgumentException from Array.Copy in WriteString, unlike the
            // library, which throws OutOfSpaceException. No check here reports an array left
            // partly unfilled.
            return new CodedOutputStream(flatArray);
        }

        public void WriteInt32(int fieldNumber, string fieldName, int value)
        {
            WriteTag(fieldNumber, WireFormat.WireTypeVarint);
            // Negative values are sign-extended, so they always take ten bytes.
            WriteRawVarint64((ulong) (long) value);
        }

        public void WriteSInt32(int fieldNumber, string fieldName, int value)
        {
            WriteTag(fieldNumber, WireFormat.WireTypeVarint);
            WriteRawVarint64(EncodeZigZag32(value));
        }

        public void WriteInt64(int fieldNumber, string fieldName, long value)
        {
            WriteTag(fieldNumber, WireFormat.WireTypeVarint);
            WriteRawVarint64((ulong) value);
        }

        public void WriteBool(int fieldNumber, string fieldName, bool value)
        {
            WriteTag(fieldNumber, WireFormat.WireTypeVarint);
            WriteRawVarint64(value ? 1UL : 0UL);
        }

        public void WriteFloat(int fieldNumber, string fieldName, float value)
        {
            WriteTag(fieldNumber, WireFormat.WireTypeFixed32);
            int bits = BitConverter.SingleToInt32Bits(value);
            for (int i = 0; i < 4; i++)
            {
                buffer[pos++] = (byte) (bits >> (8 * i));
            }
        }

        public void WriteString(int fieldNumber, string fieldName, string value)
        {
            WriteTag(fieldNumber, WireFormat.WireTypeLengthDelimited);
            byte[] bytes = Encoding.UTF8.GetBytes(value);
            WriteRawVarint64((ulong) bytes.Length);
            Array.Copy(bytes, 0, buffer, pos, bytes.Length);
            pos += bytes.Length;
        }

        public void WriteMessage(int fieldNumber, string fieldName, IMessageLite value)
        {
            WriteTag(fieldNumber, WireFormat.WireTypeLengthDelimited);
            WriteRawVarint64((ulong) value.SerializedSize);
            value.WriteTo(this);
        }

        public void WriteMessageArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list) where T : IMessageLite
        {
            foreach (T value in list)
            {
                WriteMessage(fieldNumber, fieldName, value);
            }
        }

        /// <summary>
        /// Not packed: one tag per element.
        /// </summary>
        public void WriteInt32Array(int fieldNumber, string fieldName, IEnumerable<int> list)
        {
            foreach (int value in list)
            {
                WriteInt32(fieldNumber, fieldName, value);
            }
        }

        public void WriteStringArray(int fieldNumber, string fieldName, IEnumerable<string> list)
        {
            foreach (string value in list)
            {
                WriteString(fieldNumber, fieldName, value);
            }
        }

        // Each size below includes the field's tag.
        public static int ComputeInt32Size(int fieldNumber, int value)
        {
            return ComputeTagSize(fieldNumber) + ComputeRawVarint64Size((ulong) (long) value);
        }

        public static int ComputeSInt32Size(int fieldNumber, int value)
        {
            return ComputeTagSize(fieldNumber) + ComputeRawVarint64Size(EncodeZigZag32(value));
        }

        public static int ComputeInt64Size(int fieldNumber, long value)
        {
            return ComputeTagSize(fieldNumber) + ComputeRawVarint64Size((ulong) value);
        }

        public static int ComputeBoolSize(int fieldNumber, bool value)
        {
            return ComputeTagSize(fieldNumber) + 1;
        }

        public static int ComputeFloatSize(int fieldNumber, float value)
        {
            return ComputeTagSize(fieldNumber) + 4;
        }

        public static int ComputeStringSize(int fieldNumber, string value)
        {
            int length = Encoding.UTF8.GetByteCount(value);
            return ComputeTagSize(fieldNumber) + ComputeRawVarint64Size((ulong) length) + length;
        }

        public static int ComputeMessageSize(int fieldNumber, IMessageLite value)
        {
            int size = value.SerializedSize;
            return ComputeTagSize(fieldNumber) + ComputeRawVarint64Size((ulong) size) + size;
        }

        /// <summary>
        /// Maps signed to unsigned so small magnitudes stay short: 0, -1, 1, -2 become 0, 1, 2, 3.
        /// </summary>
        private static ulong EncodeZigZag32(int value)
        {
            return (uint) ((value << 1) ^ (value >> 31));
        }

        private static int ComputeTagSize(int fieldNumber)
        {
            return ComputeRawVarint64Size(WireFormat.MakeTag(fieldNumber, 0));
        }

        private static int ComputeRawVarint64Size(ulong value)
        {
            int size = 1;
            while ((value >>= 7) != 0)
            {
                size++;
            }
            return size;
        }

        private void WriteTag(int fieldNumber, int wireType)
        {
            WriteRawVarint64(WireFormat.MakeTag(fieldNumber, wireType));
        }

        private void WriteRawVarint64(ulong value)
        {
            while (value > 0x7F)
            {
                buffer[pos++] = (byte) ((value & 0x7F) | 0x80);
                value >>= 7;
            }
            buffer[pos++] = (byte) value;
        }
    }
}
