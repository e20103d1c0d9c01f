/*
 * Network message callback that accepts every api id and logs a warning for each before returning
 * true.
 */
using RenvoRa;
using SGF;

public class NeMsgHandle_LoadingScene : INetMessageCallback
{
    public bool Accept(int api)
    {
        //这里收到的api 都是真实消息
        //或者说啥都收
        DebugerExtension.LogWarning(this, "[NetHandle_LoadingScreen]: Accept =" + api);
        return true;
    }

    public void HandleMessage(NetMessage responseMsg)
    {
    }
}
