/// <summary>
/// Holds event-name strings; OnGetActivityContent's value differs from the field's own name.
/// </summary>
public class MidsummerEventsDef
{
    public static readonly string OnReceiveData = "OnReceiveData";
    public static readonly string OnGetActivityExchange = "OnGetActivityExchange";
    public static readonly string OnGetActivityContent = "ResponseGetActivityContent";
}
