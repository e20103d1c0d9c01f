// Stands in for the protobuf-csharp-port lite runtime: the writer the generated WriteTo puts fields into.
using System.Collections.Generic;

namespace Google.ProtocolBuffers
{
    /// <summary>
    /// Only some field types are declared here, while the runtime's interface also has writers such
    /// as WriteDouble and WriteBytes.
    /// </summary>
    public interface ICodedOutputStream
    {
        void WriteInt32(int fieldNumber, string fieldName, int value);
        void WriteSInt32(int fieldNumber, string fieldName, int value);
        void WriteInt64(int fieldNumber, string fieldName, long value);
        void WriteBool(int fieldNumber, string fieldName, bool value);
        void WriteFloat(int fieldNumber, string fieldName, float value);
        void WriteString(int fieldNumber, string fieldName, string value);
        void WriteMessage(int fieldNumber, string fieldName, IMessageLite value);
        void WriteMessageArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list) where T : IMessageLite;
        void WriteInt32Array(int fieldNumber, string fieldName, IEnumerable<int> list);
        void WriteStringArray(int fieldNumber, string fieldName, IEnumerable<string> list);
    }
}
