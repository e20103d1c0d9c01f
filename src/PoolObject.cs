/*
 * Base state for table objects: a position, size, scale and visibility flag with plain accessors,
 * plus a mapping of the position into world space.
 */
using UnityEngine;

public class PoolObject
{
	public int id;
	public float x      = 0f;
	public float y      = 0f;
	public float z      = 0f;
	public float width  = 0f;
	public float height = 0f;
	public float scale  = 1.0f;
	public bool visible = true;
	
	public bool IsVisible() { return visible; }
	public void SetVisible(bool visible) { this.visible = visible; }
	public void SetSize(float w, float h) { width = w; height = h; }
	public void SetPosition(float x, float y) { this.x = x; this.y = y; }
	public void SetPosition(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	
	public float GetX() { return x; }
	public float GetY() { return y; }
	
	public Vector3 MapPot2Real()
	{
		// The coordinate system mapping position
		Vector3 pRe = new Vector3();
		// Table x goes to world z, table y to world x and z to world height, each multiplied by
		// PoolRule.REAL_SIMULATOR_SCALE.
		pRe.x = y * PoolRule.REAL_SIMULATOR_SCALE;
        pRe.y = z * PoolRule.REAL_SIMULATOR_SCALE;
        pRe.z = x * PoolRule.REAL_SIMULATOR_SCALE;
		return pRe;
	}
}
