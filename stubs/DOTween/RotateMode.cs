// Stands in for DOTween (DG.Tweening): how a rotation tween turns (Fast: the shortest way on each axis).
namespace DG.Tweening
{
    public enum RotateMode
    {
        Fast
    }
}
