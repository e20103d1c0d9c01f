/*
 * A box asset with an id and a count. The count starts at zero, or is copied from CCBoxData.
 */
using com.zenradex.proto;

public class DD_Box : DD_Asset
{
    public int num;

    public DD_Box()
    { }

    public DD_Box(int id)
    {
        this.id = id;   
        num = 0;
    }

    public DD_Box(CCBoxData data)
    {
        Update(data);
    }

    public void Update(CCBoxData data)
    {
        id = data.Id;
        num = data.Num;
    }
}
