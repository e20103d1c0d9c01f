/// <summary>
/// Guest login info. Reset returns Id and Token to Var's invalid values.
/// </summary>
public class GuestPlayerInfo : PlayerBasicInfo
{
    public static readonly string PrefsKey = "GuestPlayerInfo";

	public GuestPlayerInfo()
	{
	}

    public void Reset()
    {
        Id = Var.INVALID_UID;
        Token = Var.INVALID_TOKEN;
    }
}
