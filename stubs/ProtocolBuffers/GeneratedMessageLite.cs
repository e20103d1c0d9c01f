// Stands in for the protobuf-csharp-port lite runtime: base class of the generated messages.
using System.Collections.Generic;
using System.IO;

namespace Google.ProtocolBuffers
{
    public abstract class GeneratedMessageLite<TMessage, TBuilder> : IMessageLite
        where TMessage : GeneratedMessageLite<TMessage, TBuilder>
        where TBuilder : GeneratedBuilderLite<TMessage, TBuilder>
    {
        protected GeneratedMessageLite()
        {
        }

        // What a message must have to be written and read.
        public abstract int SerializedSize { get; }
        public abstract void WriteTo(ICodedOutputStream output);
        public abstract TBuilder CreateBuilderForType();

        // The generated messages override these; a message may leave them out.
        public virtual TMessage DefaultInstanceForType
        {
            get { return CreateBuilderForType().BuildPartial(); }
        }

        protected virtual TMessage ThisMessage
        {
            get { return (TMessage) this; }
        }

        public virtual bool IsInitialized
        {
            get { return true; }
        }

        public virtual TBuilder ToBuilder()
        {
            return CreateBuilderForType().MergeFrom(ThisMessage);
        }

        public virtual void PrintTo(TextWriter writer)
        {
        }

        public byte[] ToByteArray()
        {
            // The runtime checks after WriteTo that the array was filled exactly, but this stub
            // returns it without that check.
            byte[] data = new byte[SerializedSize];
            WriteTo(CodedOutputStream.CreateInstance(data));
            return data;
        }

        IBuilderLite IMessageLite.WeakCreateBuilderForType()
        {
            return CreateBuilderForType();
        }

        protected static void PrintField(string name, bool hasValue, object value, TextWriter writer)
        {
            if (hasValue)
            {
                writer.WriteLine("{0}: {1}", name, value);
            }
        }

        protected static void PrintField<T>(string name, IList<T> value, TextWriter writer)
        {
            foreach (T element in value)
            {
                PrintField(name, true, element, writer);
            }
        }
    }
}
