/// <summary>
/// 筹码促销窗体
/// </summary>
public class ChipPromotDlgCtr : PromotionDlgCtr
{
}
