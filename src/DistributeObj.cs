/*
 * On Start, including in edit mode, creates num copies of the prefab as children. The copies are
 * spread evenly along local x across areaLength, centred on this object. A single copy sits at the
 * origin, and num of 0 or less creates nothing.
 */
using UnityEngine;

[ExecuteInEditMode]
public class DistributeObj : MonoBehaviour {
	public int num;
	public GameObject prefab;
	public GameObject[] objs;
	public float areaLength   = 800f;
	
	void Start () {
		Init();
	}
	
	private void Init()
	{
		if(num == 1)
		{
			objs = new GameObject[1];
			
			GameObject obj = GenObj(0);
			if(obj)
			{
				obj.transform.localPosition = Vector3.zero;
			}
		}
		
		if(num > 1)
		{
			// For example, num 5 with length 800 gives a spacing of 200, so the copies sit at x =
			// -400, -200, 0, 200, 400.
			float itemDis = areaLength / (float)(num - 1);
			// The copies are children, so the first sits half the area to the left of this object:
			// -400 for the default 800.
			float xOriginal = -(areaLength / 2);

			
			for(int i = 0; i < num; i++)
			{
				GameObject tempObj = GenObj(i);
				
				if(tempObj)
				{
					
					tempObj.transform.localPosition = new Vector3(xOriginal + ((float)i * itemDis),0,0);
				}
			}
		}
	}
	
	//生成物
	private GameObject GenObj(int idx)
	{
		Debug.LogWarning("GenObj");
		GameObject temp = Instantiate(prefab) as GameObject;
		if(temp)
		{
			// The copy is parented first so that the scale and position set next are local to this
			// object.
			temp.transform.parent = this.transform;
			temp.transform.localScale = Vector3.one;
			temp.transform.localPosition = Vector3.zero;
			temp.name = prefab.name + idx;
			
		}
		
		return temp;
		
	}
}
