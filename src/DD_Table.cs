/*
 * A table asset with an id and remaining use time. The id-only constructor sets the time to -1.
 */
using com.zenradex.proto;

public class DD_Table : DD_Asset
{

    public long left_use_time;

    public DD_Table()
    { }

    public DD_Table(int id)
    {
        this.id = id;
        this.left_use_time = -1;
    }

    public DD_Table(CCTableData data)
    {
        Update(data);
    }

    public void Update(CCTableData data)
    {
        id = data.Id;
        left_use_time = data.LeftUseTime;
    }
}
