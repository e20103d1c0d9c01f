// Stands in for DOTween (DG.Tweening): the easing curves the game names (OutQuad is the default).
namespace DG.Tweening
{
    public enum Ease
    {
        OutQuad,
        InSine,
        OutSine,
        InCirc,
        InCubic,
        OutCubic
    }
}
