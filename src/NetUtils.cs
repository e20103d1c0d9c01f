/// <summary>
/// Integers to and from bytes for the socket frames, big-endian (network order): the int 258 is
/// 00 00 01 02.
/// </summary>
public static class NetUtils
{
    public static byte[] intToByteArray(int value)
    {
        return new byte[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value };
    }

    public static byte[] longToByteArray(long value)
    {
        byte[] bytes = new byte[8];
        for (int i = 0; i < 8; i++)
        {
            bytes[i] = (byte)(value >> (56 - 8 * i));
        }
        return bytes;
    }

    /// <summary>
    /// Reads the first four bytes.
    /// </summary>
    public static int byteArrayToInt(byte[] bytes)
    {
        return (bytes[0] << 24) | (bytes[1] << 16) | (bytes[2] << 8) | bytes[3];
    }
}
