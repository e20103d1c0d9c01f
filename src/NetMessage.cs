/// <summary>
/// A message that came in: its api and body.
/// </summary>
public class NetMessage
{
    public int api;
    public byte[] content;
}
