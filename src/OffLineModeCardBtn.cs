/*
 * Handles one card in the offline mode menu: clicking starts a match against another player or
 * against the AI, and pressing shows a highlight by scaling its sprite to one and hides it by
 * scaling to zero.
 */
using UnityEngine;

public class OffLineModeCardBtn : MonoBehaviour
{
    public UISprite light_UISprite;

    public int id;
    public void OnClick()
    {
        // Any id other than 0, negative ones included, starts the AI match.
        if (id == 0)
        {
            UIMgr2D.Instance().menuPanelCtr.OnPlayMode_Offline_WithPlayer();
        }
        else
        {
            UIMgr2D.Instance().menuPanelCtr.OnPlayMode_Offline_WithAI();
        }
    }

    public void OnPress(bool state)
    {
        if (state)
        {
            TouchDown();
        }
        else
        {
            TouchUp();
        }
    }


    private void TouchDown()
    {
        light_UISprite.transform.localScale = Vector3.one;
    }
    private void TouchUp()
    {
        light_UISprite.transform.localScale = Vector3.zero;
    }

    public void UpdateUI()
    {
        // Resets the highlight to hidden.
        light_UISprite.transform.localScale = Vector3.zero;
    }
}
