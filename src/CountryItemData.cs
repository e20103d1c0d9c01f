/// <summary>
/// Plain holder of a country's id, display name and flag sprite name.
/// </summary>
public class CountryItemData
{

    public int Id
    {
        get;
        set;
    }
    public string Name
    {
        get;
        set;
    }

   public string SpriteName
    {
        get;
        set;
    }
}
