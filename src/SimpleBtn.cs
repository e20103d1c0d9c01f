/*
 * Turns NGUI press and click events into optional callbacks. OnPress splits a press into
 * touch-down and touch-up, and both it and OnClick do nothing until Awake has set the enable flag.
 */
using UnityEngine;

public class SimpleBtn : MonoBehaviour
{
    public delegate void Callback();

    public Callback Callback_TouchDown = null;
    public Callback Callback_TouchUp = null;
    public Callback Callback_Click = null;

    public UISprite bg_UISprite;
    
    /// <summary>
    /// Starts false, so events arriving before Awake are ignored.
    /// </summary>
    protected bool isEnable = false;

    void Awake()
    {
        isEnable = true;
    }

    //==监听事件==
    public void OnPress(bool state)
    {
        if (!isEnable)
        {
            return;
        }

        if (state)
        {
            OnTouchDown();
        }
        else
        {
            OnTouchUp();
        }
    }

    //按下
    public virtual void OnTouchDown()
    {
       
        // There is no enable check here: the gate is in OnPress, so a direct call still fires the
        // callback.
        if (Callback_TouchDown != null)
        {
            Callback_TouchDown();
        }
    }

    //按起
    public virtual void OnTouchUp()
    {
      
        if (Callback_TouchUp != null)
        {
            Callback_TouchUp();
        }
    }
   
    public virtual void OnClick()
    {
        if (!isEnable)
        {
            return;
        }

        if (Callback_Click != null)
        {
            Callback_Click();
        }
    }
   
}
