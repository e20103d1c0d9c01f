/// <summary>
/// Membership level and experience, plus flags for the transfer step.
/// </summary>
public class VipData
{
	public VipData()
	{
        
    }
    public int level;

    public int exp;

    public bool transfered;

    public bool showTransferResult;

    /// <summary>
    /// Overwrites the fields from the server's VIP data (level 0-based, as the server counts).
    /// </summary>
    public void Update(com.zenradex.proto.CCVipData data)
    {
        this.level = data.Lv;
        this.exp = data.Exp;
        this.transfered = data.Transfered;
        this.showTransferResult = data.TransferShow;
    }
}
