// Stands in for the protobuf-csharp-port lite runtime: a list that can be frozen, as repeated fields are.
using System.Collections.Generic;

namespace Google.ProtocolBuffers.Collections
{
    public interface IPopsicleList<T> : IList<T>
    {
        void Add(IEnumerable<T> collection);
    }
}
