// Stands in for NGUI's UISpriteData (global namespace): one sprite's name and pixel rectangle in its
// atlas.
public class UISpriteData
{
    public string name = "Sprite";
    public int x;
    public int y;
    public int width;
    public int height;
}
