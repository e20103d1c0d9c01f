/// <summary>
/// 促销里的一个商品：Sku 为商店的计费 id
/// </summary>
public class Promotion
{
    public string Name;
    public int Id;
    public int Price;
    public string Sku;
}
