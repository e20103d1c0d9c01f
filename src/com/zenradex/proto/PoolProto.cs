/*
 * Exposes one FileDescriptor, built once with its parameterless constructor and shared by every
 * Descriptor read.
 */
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace com.zenradex.proto {
  public static partial class PoolProto {
    private static readonly pbd::FileDescriptor descriptor = new pbd::FileDescriptor();
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
  }
}
