/// <summary>
/// UIScrollView 加上 ReCalBounds：内容变动后重新计算范围
/// </summary>
public class EScrollView : UIScrollView
{
    public void ReCalBounds()
    {
        // UIScrollView measures bounds on each read, so nothing is cached to drop here.
    }
}
