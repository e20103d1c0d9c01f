/*
 * A tab button that shows a highlight sprite while selected and, when NGUI sends it a click,
 * invokes ClickCallback if one is set.
 */
using UnityEngine;

public class SelectBtn : MonoBehaviour
{
	public System.Action ClickCallback {
		get;
		set;
	}
    
    public UISprite selectingSprite;
    
    public void OnSelect()
    {
        selectingSprite.enabled = true;
    }
    
    public void OnUnselect()
    {
        selectingSprite.enabled = false;
    }
    
    void OnClick ()
	{
		if (ClickCallback != null) {
			ClickCallback();
		}
	}
}
