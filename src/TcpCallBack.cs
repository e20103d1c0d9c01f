/// <summary>
/// Told of each frame that comes in and of the end of the connection.
/// </summary>
public interface TcpCallBack
{
    void onConnectionLost();

    void onMessageReceived(int api, byte[] data);
}
