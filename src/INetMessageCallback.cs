/// <summary>
/// A handler of the messages that come in: Accept says whether it takes an api.
/// </summary>
public interface INetMessageCallback
{
    bool Accept(int api);

    void HandleMessage(NetMessage responseMsg);
}
