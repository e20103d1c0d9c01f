/*
 * Keeps a single MonoBehaviour in the scene, found or created on first use by Instance, so code
 * without its own component can start coroutines on it. Awake destroys any extra copy and keeps
 * the survivor across scene loads.
 */
using UnityEngine;

public class CoroutineProvider : MonoBehaviour {

    private static CoroutineProvider _instance = null;

    public static CoroutineProvider Instance {
        get {
            // Unity's object test treats a destroyed instance as missing, so a new one is found or
            // made.
            if (!_instance) {
                _instance = FindObjectOfType (typeof(CoroutineProvider)) as CoroutineProvider;

                if (!_instance) {
                    _instance = new GameObject ().AddComponent (typeof(CoroutineProvider)) as CoroutineProvider;
                    (_instance as CoroutineProvider).name = "CoroutineProvider";
                }
            }
            return _instance;
        }
    }

    void Awake () {
        if (_instance != null && _instance != this) {
            DestroyImmediate (gameObject);
            return;
        }

        _instance = this;

        DontDestroyOnLoad (gameObject);
    }
}
