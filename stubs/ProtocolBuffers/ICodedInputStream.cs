// Stands in for the protobuf-csharp-port lite runtime: the reader the generated MergeFrom pulls fields from.
using System.Collections.Generic;

namespace Google.ProtocolBuffers
{
    public interface ICodedInputStream
    {
        /// <summary>
        /// False at the end of the data (or of the enclosing message). A binary reader gives no
        /// field name.
        /// </summary>
        bool ReadTag(out uint fieldTag, out string fieldName);
        bool ReadInt32(ref int value);
        bool ReadSInt32(ref int value);
        bool ReadInt64(ref long value);
        bool ReadBool(ref bool value);
        bool ReadFloat(ref float value);
        bool ReadString(ref string value);
        void ReadMessage(IBuilderLite builder, ExtensionRegistry extensionRegistry);
        /// <summary>
        /// Reads one element per call; messageType only supplies the builder.
        /// </summary>
        void ReadMessageArray<T>(uint fieldTag, string fieldName, ICollection<T> list, T messageType, ExtensionRegistry registry) where T : IMessageLite;
        /// <summary>
        /// Reads one element, or all of a packed run.
        /// </summary>
        void ReadInt32Array(uint fieldTag, string fieldName, ICollection<int> list);
        /// <summary>
        /// Reads one element per call.
        /// </summary>
        void ReadStringArray(uint fieldTag, string fieldName, ICollection<string> list);
        /// <summary>
        /// Skips the field whose tag was read last; false for an end-group tag.
        /// </summary>
        bool SkipField();
    }
}
