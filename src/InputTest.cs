/*
 * Test hooks: OnTestInput logs and opens an Android keyboard through a Java class proxy, while
 * OnClick only logs.
 */
using UnityEngine;

public class InputTest : MonoBehaviour
{
    public void OnTestInput()
    {
        Debug.LogError("OnTestInput");
        
        AndroidJavaObject instance = new AndroidJavaObject("com.xs.pooltd.AndroidKeyboard");
        instance.Call("Open","testtest",false);
        instance.Dispose();
    }

    void OnClick()
    {
        Debug.LogError("OnClick InputTest");
    }
}
