// Stands in for NGUI's UICamera (global namespace): NGUI's input. Nothing here reads a screen, so
// a tap is made by a call:
//
//   UICamera.Click(GameObject go)   does what NGUI does when the object is tapped: nothing if the
//       object is not active or carries a UIButton that is not isEnabled (no tap reaches it); else
//       lastHit is set at the object, OnPress(true) and OnPress(false) are sent to its scripts, its
//       UIButton.onClick delegates run, then OnClick is sent (SendMessage). True if the tap landed.
//
//   UICamera.Drag(GameObject go, Vector2 delta)   a touch that presses the object, moves by delta and
//       lifts: OnPress(true), OnDrag(delta), OnPress(false) are sent to its scripts; a drag is no tap,
//       so no onClick or OnClick. Nothing if the object is not active. True if the touch landed.
//
// onScreenResize is held for the game to set; the stand-in screen never changes size.
using UnityEngine;

public static class UICamera
{
    public delegate void OnScreenResize();

    public static OnScreenResize onScreenResize;

    public static RaycastHit lastHit;

    public static bool Click(GameObject go)
    {
        if (go == null || !go.activeInHierarchy) return false;
        UIButton[] buttons = go.GetComponents<UIButton>();
        foreach (UIButton b in buttons)
        {
            if (!b.isEnabled) return false;
        }
        RaycastHit hit = new RaycastHit();
        hit.point = go.transform.position;
        lastHit = hit;
        go.SendMessage("OnPress", true, SendMessageOptions.DontRequireReceiver);
        go.SendMessage("OnPress", false, SendMessageOptions.DontRequireReceiver);
        foreach (UIButton b in buttons) EventDelegate.Execute(b.onClick);
        go.SendMessage("OnClick", null, SendMessageOptions.DontRequireReceiver);
        return true;
    }

    public static bool Drag(GameObject go, Vector2 delta)
    {
        if (go == null || !go.activeInHierarchy) return false;
        go.SendMessage("OnPress", true, SendMessageOptions.DontRequireReceiver);
        go.SendMessage("OnDrag", delta, SendMessageOptions.DontRequireReceiver);
        go.SendMessage("OnPress", false, SendMessageOptions.DontRequireReceiver);
        return true;
    }
}
