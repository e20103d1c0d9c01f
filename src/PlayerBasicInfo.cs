/// <summary>
/// Holds a player id and token, both starting at Var's invalid values. IsValid is true only when Id
/// is non-empty and differs from Var.INVALID_UID.
/// </summary>
public class PlayerBasicInfo : RWData
{
	public PlayerBasicInfo()
	{
        Id = Var.INVALID_UID;
        Token = Var.INVALID_TOKEN;

    }

    public string Id { get; set; }
    public string Token { get; set; }

    public virtual void Update(string id, string token)
    {
        Id = id;
        Token = token;
    }

    public virtual bool IsValid()
    {
        return !string.IsNullOrEmpty(Id) && Id != Var.INVALID_UID;
    }
}
