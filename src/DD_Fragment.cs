/*
 * A fragment asset with an id and a count. The count starts at zero, or is copied from
 * CCFragmentData.
 */
using com.zenradex.proto;

public class DD_Fragment : DD_Asset
{

    public int num;

    public DD_Fragment()
    { }

    public DD_Fragment(int id)
    {
        this.id = id;
        this.num = 0; 
    }

    public DD_Fragment(CCFragmentData data)
    {
        Update(data);
    }

    public void Update(CCFragmentData data)
    {
        id = data.Id;
        num = data.Num;
    }
}
