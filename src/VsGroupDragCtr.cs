/*
 * Builds a scrolling row of card buttons from a prefab and gives each a consecutive id and its
 * mode data, then refreshes or scrolls to one. Init must run first, because ReInit and Show reuse
 * the button array it fills.
 */
using UnityEngine;

public class VsGroupDragCtr : SimpleScrollDragPanel
{
	VsModeCardBtn[] btns;
	public VsGroupDragCtr() 
	{

	}

    public void Init(GameObject prefab, int itemNum, int startId, int type)
    {
        btns = new VsModeCardBtn[itemNum];
 
        for (int i = 0; i < itemNum; i ++)
        {
            GameObject item = Instantiate(prefab) as GameObject;
            VsModeCardBtn vsCtr = item.GetComponent<VsModeCardBtn>();
            vsCtr.vsGroupDragCtr = this;
            // Ids count up from startId; startId 5 with three items gives 5, 6 and 7.
            vsCtr.id = i + startId;
            vsCtr.type = type;

            btns[i] = vsCtr;

            vsCtr.SetData(VsModeData.GetVsModeDataById(vsCtr.id));
            Util3D.SetParent(containerTf, item.transform);
           
        }
        Init();
        Util3D.SetItemVisible(this, false);     

    }

    public void ReInit(GameObject prefab, int itemNum, int startId, int type)
    {
        // itemNum must not exceed the count given to Init, or indexing btns throws.
        for (int i = 0; i < itemNum; i++)
        {
            btns[i].SetData(VsModeData.GetVsModeDataById(btns[i].id));
		}
	}

	public void Show(int id)
	{
		Init();
		Set2LocNear(id, 1);
		Loc(id, true, 8f);
		ResetItems();
	}
}
