/// <summary>
/// A message that came in, as an INetMessageCallback is handed it.
/// </summary>
public class NetMessage
{
}
