/// <summary>
/// A pocket; its catch radius is half its width.
/// </summary>
public class PoolHole : PoolObject
{
	/// <summary>
	/// Orientation in degrees, expected in 0 to 360.
	/// </summary>
	protected float angle;	//	in degree, 0~360

}
