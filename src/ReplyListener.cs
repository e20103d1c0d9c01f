using System;

/// <summary>
/// Waits for one reply api: decodes the reply's body with parse and hands it to handler. An empty
/// body decodes as an empty message.
/// </summary>
public class ReplyListener<T> : SocketCallBack
{
    int api;
    Func<byte[], T> parse;
    Action<T> handler;

    public ReplyListener(int api, Func<byte[], T> parse, Action<T> handler)
    {
        this.api = api;
        this.parse = parse;
        this.handler = handler;
    }

    public bool accept(int api)
    {
        return this.api == api;
    }

    public void socketCallBack(TRequestMessage req, TResponseMessage resp)
    {
        handler(parse(resp.content == null ? new byte[0] : resp.content));
    }
}
