/*
 * Holds one straight cushion segment as two endpoints, which the table's aim and collision code
 * reads through the getters, and maps either endpoint into world space.
 */
using UnityEngine;

public class PoolBlocker : PoolObject
{
	//	in x direction;
	public float force ;
	
	protected float x0;
	protected float y0;
	
	protected float x1;
	protected float y1;
	
	public void setLinePosition(float x0, float y0, float x1, float y1)
	{
		this.x0 = x0;
		this.y0 = y0;
		this.x1 = x1;
		this.y1 = y1;
	}
	
	
	public float getX0() { return x0; }
	
	public float getY0() { return y0; }
	
	public float getX1() { return x1; }
	
	public float getY1() { return y1; }
	
	public Vector3 MapPot2Real_Start()
	{
		Vector3 pRe = new  Vector3();
		// The axes swap: table y becomes world x and table x becomes world z, both scaled, and
		// height is zero.
		pRe.x = y0 * PoolRule.REAL_SIMULATOR_SCALE;
		pRe.y = 0.0f;
		pRe.z = x0 * PoolRule.REAL_SIMULATOR_SCALE;
		return pRe;
	}
	
	public Vector3 MapPot2Real_End()
	{
		Vector3 pRe = new  Vector3();
		pRe.x = y1 * PoolRule.REAL_SIMULATOR_SCALE;
		pRe.y = 0.0f;
		pRe.z = x1 * PoolRule.REAL_SIMULATOR_SCALE;
		return pRe;
	}
}
