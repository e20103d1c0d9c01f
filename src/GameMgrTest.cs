using UnityEngine;
using System.Collections;

public class GameMgrTest : MonoBehaviour
{
	public const string LOADING_SCENE_NAME = "t2";
	public const string PLAY_SCENE_NAME = "t3";
	public const string MENU_SCENE_NAME = "t3";

    static GameMgrTest g_Instance;

	bool loading = false;
	int count = 0;
	private int targetFrameRate = 60;

	private LoadingSceneController m_LoadingSceenCtr = null;

    public static GameMgrTest Instance()
    {
        return g_Instance;
    }

    void Awake()
    {
        // The first instance becomes the singleton and survives scene loads; any later copy (for
        // example one placed in a reopened scene) is destroyed at once, and the early return keeps
        // it from running Init.
        if (null == g_Instance)
        {
            g_Instance = this;
            DontDestroyOnLoad(gameObject);
        }
        else
        {
            DestroyImmediate(gameObject);
            return;
        }

		Init();

		Debug.Log ( "~~~~~~ game mgr awake~~~~~~" );
    }

	// Use this for initialization
	void Start ()
	{
		Start2NextScene(MENU_SCENE_NAME);
	}
	
	// Update is called once per frame
	public void  Update ()
	{
	}
	
	void Init()
	{
		// 初始化targetFrameRate (期望帧率)，如果不预先设定，则设置手机屏幕的刷新频率 (现在手机大约有60多HZ，所以，现在手机上帧率会保持60帧)
		Application.targetFrameRate = targetFrameRate;
        
	}

	//	当应用程序重新开始时。
	public void _Reset()
	{
	}
	
	public LoadingSceneController M_LoadingSceenCtr
	{
		get
		{
			if( null == m_LoadingSceenCtr )
			{
				// Cached after the first lookup; it fails if no object tagged "LoadingSceneCtr"
				// exists in the current scene.
				m_LoadingSceenCtr = GameObject.FindGameObjectWithTag( "LoadingSceneCtr" ).GetComponent<LoadingSceneController>();
			}
			return m_LoadingSceenCtr;
		}
	}
   
	
    public string nextScene;
	public void Start2NextScene( string nextScene )
    {
        // The loading scene reads this field to know which scene to open after it, so it must be
        // set before the load call.
        this.nextScene = nextScene;
		
	   Application.LoadLevel(LOADING_SCENE_NAME);
    }

	public void LoadingSceneLoadFinished()
	{
	}

	public void LoadingFinished()
	{
	}
 

	IEnumerator Start2LoadingScene()
	{       
		AsyncOperation async = Application.LoadLevelAsync(LOADING_SCENE_NAME);

		yield return async;       
   }
}
