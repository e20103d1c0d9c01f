using PeldeRia.VALVIVIO.Framework;

/// <summary>
/// 节日活动的页面（节日模块打开）；拿金币的列表项记着它
/// </summary>
public class FestivalView : Page
{
}
