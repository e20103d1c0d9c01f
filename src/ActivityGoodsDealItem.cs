/// <summary>
/// One line of an activity goods deal: the price row id and how many.
/// </summary>
public class ActivityGoodsDealItem
{
    public int priceId;
    public int num;

    public ActivityGoodsDealItem(int priceId, int num)
    {
        this.priceId = priceId;
        this.num = num;
    }
}
