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
}
