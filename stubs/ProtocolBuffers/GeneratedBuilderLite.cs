// Stands in for the protobuf-csharp-port lite runtime: base class of the generated builders.
using System;
using System.IO;

namespace Google.ProtocolBuffers
{
    public abstract class GeneratedBuilderLite<TMessage, TBuilder> : IBuilderLite
        where TMessage : GeneratedMessageLite<TMessage, TBuilder>
        where TBuilder : GeneratedBuilderLite<TMessage, TBuilder>
    {
        protected GeneratedBuilderLite()
        {
        }

        // What a builder must have to fill a message and read one.
        public abstract TMessage BuildPartial();
        public abstract TBuilder MergeFrom(TMessage other);
        public abstract TBuilder MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry);

        // The generated builders override these; a builder may leave them out.
        protected virtual TBuilder ThisBuilder
        {
            get { return (TBuilder) this; }
        }

        /// <summary>
        /// Always true unless overridden, so Build never finds missing fields, while the runtime's
        /// builder asks the message being built.
        /// </summary>
        public virtual bool IsInitialized
        {
            get { return true; }
        }

        protected virtual TMessage MessageBeingBuilt
        {
            get { return BuildPartial(); }
        }

        public virtual TMessage DefaultInstanceForType
        {
            get { return BuildPartial().DefaultInstanceForType; }
        }

        public virtual TBuilder Clear()
        {
            throw new NotSupportedException(GetType() + " does not implement Clear");
        }

        public virtual TBuilder Clone()
        {
            return BuildPartial().ToBuilder();
        }

        public virtual TBuilder MergeFrom(IMessageLite other)
        {
            if (other is TMessage)
            {
                return MergeFrom((TMessage) other);
            }
            throw new ArgumentException("Cannot merge " + other.GetType() + " into " + typeof(TMessage), "other");
        }

        public virtual TBuilder MergeFrom(ICodedInputStream input)
        {
            return MergeFrom(input, ExtensionRegistry.Empty);
        }

        public TMessage Build()
        {
            if (!IsInitialized)
            {
                // The runtime throws UninitializedMessageException here, while this stub throws
                // InvalidOperationException.
                throw new InvalidOperationException(typeof(TMessage) + " is missing required fields");
            }
            return BuildPartial();
        }

        public TMessage BuildParsed()
        {
            if (!IsInitialized)
            {
                throw new InvalidProtocolBufferException(typeof(TMessage) + " is missing required fields");
            }
            return BuildPartial();
        }

        public TBuilder MergeFrom(ByteString data)
        {
            return MergeFrom(data.ToByteArray(), ExtensionRegistry.Empty);
        }

        public TBuilder MergeFrom(ByteString data, ExtensionRegistry extensionRegistry)
        {
            return MergeFrom(data.ToByteArray(), extensionRegistry);
        }

        public TBuilder MergeFrom(byte[] data)
        {
            return MergeFrom(data, ExtensionRegistry.Empty);
        }

        public TBuilder MergeFrom(byte[] data, ExtensionRegistry extensionRegistry)
        {
            CodedInputStream input = CodedInputStream.CreateInstance(data);
            MergeFrom(input, extensionRegistry);
            input.CheckLastTagWas(0);
            return ThisBuilder;
        }

        public TBuilder MergeFrom(Stream input)
        {
            return MergeFrom(input, ExtensionRegistry.Empty);
        }

        public TBuilder MergeFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            MemoryStream data = new MemoryStream();
            input.CopyTo(data);
            return MergeFrom(data.ToArray(), extensionRegistry);
        }

        public TBuilder MergeDelimitedFrom(Stream input)
        {
            return MergeDelimitedFrom(input, ExtensionRegistry.Empty);
        }

        /// <summary>
        /// Reads a varint length, then exactly that many bytes as one message.
        /// </summary>
        public TBuilder MergeDelimitedFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            int size = CodedInputStream.ReadRawVarint32(input);
            byte[] data = new byte[size];
            for (int read = 0, n; read < size; read += n)
            {
                n = input.Read(data, read, size - read);
                if (n <= 0)
                {
                    throw InvalidProtocolBufferException.TruncatedMessage();
                }
            }
            return MergeFrom(data, extensionRegistry);
        }

        protected virtual bool ParseUnknownField(ICodedInputStream input, ExtensionRegistry extensionRegistry, uint tag, string field_name)
        {
            return input.SkipField();
        }

        IBuilderLite IBuilderLite.WeakMergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry)
        {
            return MergeFrom(input, extensionRegistry);
        }

        IMessageLite IBuilderLite.WeakBuildPartial()
        {
            return BuildPartial();
        }
    }
}
