/// <summary>
/// Basic player info extended with a Facebook id, token and name. FacebookId starts invalid. Update
/// sets the base id and token plus FacebookId, and the token is set only through SetToken.
/// </summary>
public class FacebookPlayerInfo : PlayerBasicInfo
{
    public static readonly string PrefsKey = "FacebookPlayerInfo";

    public FacebookPlayerInfo()
        : base()
    {
        FacebookId = Var.INVALID_FACEBOOK_ID;
    }

    public string FacebookId { get; set; }
    public string FacebookToken { get; set; }
    public string FacebookName { get; set; }

    public void Update(string id, string token, string facebookId)
    {
        base.Update(id, token);
        FacebookId = facebookId;
    }

    public void SetToken(string token)
    {
        FacebookToken = token;
    }
}
