/// <summary>
/// Waits for the reply of a request: accept says whether a reply's api is the one it waits for.
/// </summary>
public interface SocketCallBack
{
    bool accept(int api);

    void socketCallBack(TRequestMessage req, TResponseMessage resp);
}
