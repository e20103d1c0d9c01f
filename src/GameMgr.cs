/*
 * Keeps a single game manager alive across scene loads. On first wake it sets the frame rate,
 * loads object resources, creates the feature modules and subscribes to the billing, video and
 * Facebook platform callbacks, then routes to the menu through the loading scene. Scene
 * controllers register themselves in M_CurSceneCtr, which drives the back-key handling and the
 * IsInPlay and IsInMenu checks. Pausing, resuming and quitting are exposed as simple calls.
 */
using UnityEngine;
using System.Collections;
using PeldeRia.VALVIVIO.Framework;
using com.zenradex.proto;

public class GameMgr : MonoBehaviour
{
	public const string LOADING_SCENE_NAME = "t2";
	public const string PLAY_SCENE_NAME = "t3";
	public const string MENU_SCENE_NAME = "t3";

    static GameMgr g_Instance;

	bool loading = false;
	int count = 0;
	private int targetFrameRate = 60;

	private LoadingSceneController m_LoadingSceenCtr = null;

    public static GameMgr Instance()
    {
        return g_Instance;
    }

    void Awake()
    {
        // The first instance registers itself and survives scene loads; any later copy is
        // destroyed and returns before Init, so modules are created and platform callbacks
        // subscribed only once.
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
		// Even the first scene goes through the loading scene rather than being loaded directly.
		Start2NextScene(MENU_SCENE_NAME);
	}
	
	// Update is called once per frame
	public void  Update ()
	{
		// 返回键（Android 的 back）
		if (Input.GetKeyDown(KeyCode.Escape) && M_CurSceneCtr != null)
		{
			// Does nothing while no scene controller has registered, because M_CurSceneCtr is
			// still null.
			M_CurSceneCtr.OnBack();
		}
	}
	
	void Init()
	{
		// 初始化targetFrameRate (期望帧率)，如果不预先设定，则设置手机屏幕的刷新频率 (现在手机大约有60多HZ，所以，现在手机上帧率会保持60帧)
		Application.targetFrameRate = targetFrameRate;
		ResourceMgr.Instance().M_ObjResourceMgr.Load();
        
		InitModules();

		Platform.onBillingOver += OnBillingOver;
		Platform.onVideoOver += OnVideoOver;
		Platform.onFacebookLinkOver += OnFacebookLinkOver;
	}

	void OnDestroy()
	{
		// Only the registered instance unsubscribes, since destroyed duplicates never reached Init
		// and never subscribed.
		if (g_Instance == this)
		{
			Platform.onBillingOver -= OnBillingOver;
			Platform.onVideoOver -= OnVideoOver;
			Platform.onFacebookLinkOver -= OnFacebookLinkOver;
		}
	}

	/// <summary>
	/// 创建业务模块（ModuleManager 按类名创建，之后用 GetModule 取），都在任何界面之前
	/// </summary>
	void InitModules()
	{
		ServiceModule<ModuleManager>.Instance.CreateModule(ModuleDef.VipModule);
		ServiceModule<ModuleManager>.Instance.CreateModule(ModuleDef.PiggyModule);
		ServiceModule<ModuleManager>.Instance.CreateModule(ModuleDef.ChangeNameModule);
		ServiceModule<ModuleManager>.Instance.CreateModule(ModuleDef.HamperModule);
		ServiceModule<ModuleManager>.Instance.CreateModule(ModuleDef.MidsummerModule);
		ServiceModule<ModuleManager>.Instance.CreateModule(ModuleDef.EventModule);
		ServiceModule<ModuleManager>.Instance.CreateModule(ModuleDef.FestivalModule);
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
				// Requires an object tagged LoadingSceneCtr to exist on first read; otherwise the
				// lookup yields null and GetComponent throws. The result is cached afterwards.
				m_LoadingSceenCtr = GameObject.FindGameObjectWithTag( "LoadingSceneCtr" ).GetComponent<LoadingSceneController>();
			}
			return m_LoadingSceenCtr;
		}
	}
   
	
    public string nextScene;
	public void Start2NextScene( string nextScene )
    {
        // Only the loading scene is loaded here; the requested scene name is kept in the public
        // nextScene field.
        this.nextScene = nextScene;
		
	   Application.LoadLevel(LOADING_SCENE_NAME);
    }

	public void LoadingSceneLoadFinished()
	{
	}

	public void LoadingFinished()
	{
	}
 

	#region 场景控制器

	private MenuSceneCtr m_MenuSceneCtr = null;
	private PlaySceneCtr m_PlaySceneCtr = null;

	/// <summary>
	/// 当前场景控制器（菜单或游戏），由场景控制器进入时设置
	/// </summary>
	public SceneCtr M_CurSceneCtr { get; set; }

	public MenuSceneCtr M_MenuSceneCtr
	{
		get
		{
			// With Unity's null comparison, a controller destroyed by a scene change counts as
			// null, so the next read searches the current scene again.
			if( null == m_MenuSceneCtr )
			{
				m_MenuSceneCtr = FindObjectOfType( typeof(MenuSceneCtr) ) as MenuSceneCtr;
			}
			return m_MenuSceneCtr;
		}
	}

	public PlaySceneCtr M_PlaySceneCtr
	{
		get
		{
			if( null == m_PlaySceneCtr )
			{
				m_PlaySceneCtr = FindObjectOfType( typeof(PlaySceneCtr) ) as PlaySceneCtr;
			}
			return m_PlaySceneCtr;
		}
	}

	public bool IsInPlay()
	{
		// Returns false while no controller is registered.
		return M_CurSceneCtr is PlaySceneCtr;
	}

	public bool IsInMenu()
	{
		return M_CurSceneCtr is MenuSceneCtr;
	}

	#endregion

	/// <summary>
	/// UI 事件开关（连接等待时关闭）
	/// </summary>
	public bool M_UIEventEnable { get; set; } = true;

	public bool IsTutorialing()
	{
		return !GameData.Instance().settingData.isTutorialOver;
	}

	/// <summary>
	/// 商店的计费结果
	/// </summary>
	void OnBillingOver(string sku, bool paid)
	{
		DealMgr.Instance().OnBillingOver(sku, paid);
	}

	/// <summary>
	/// 看视频领奖励：没有视频时提示，有视频时播放
	/// </summary>
	public void PlayVideo(bool isVideoAvailable)
	{
		// When no video is available, a message box is shown and the platform player is never
		// started.
		if (!isVideoAvailable)
		{
			UIAPI.ShowMsgBox(Dsp.AD_GET_VIDEO_FAILED_TITLE, Dsp.AD_GET_VIDEO_FAILED_DSP, "OK", null);
			return;
		}
		Platform.PlayVideo();
	}

	/// <summary>
	/// 看完视频：向服务器领视频奖励，免费奖励窗体显示结果
	/// </summary>
	void OnVideoOver(bool watched)
	{
		// A video closed before the end grants nothing.
		if (!watched)
		{
			return;
		}
		// The dialog is opened before the request is sent, so it is already showing when the
		// reward result comes back.
		UIMgr2D.Instance().dlgPanelCtr.ShowFreeBonusDlg(CCGetRewardRequest.Type.VIDEO);
		NetMgr.Instance().GetRewardRequest(CCGetRewardRequest.Type.VIDEO);
	}

	/// <summary>
	/// 绑定 Facebook 时登录了 Facebook：向服务器绑定，操作窗体显示结果
	/// </summary>
	void OnFacebookLinkOver(string facebookId, string facebookToken)
	{
		UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(Var.OPERATION_FACEBOOK_LINK);
		NetMgr.Instance().FacebookLinkRequest(facebookId, facebookToken);
	}

	public void PauseGame()
	{
		// Stops scaled time only; Update still runs, so the back key keeps working while paused.
		Time.timeScale = 0;
	}

	public void ResumeGame()
	{
		Time.timeScale = 1;
	}

	public void Exit()
	{
		// Game data is saved before quitting so progress is not lost.
		GameData.Instance().Save();
		Application.Quit();
	}

	IEnumerator Start2LoadingScene()
	{       
		AsyncOperation async = Application.LoadLevelAsync(LOADING_SCENE_NAME);

		// Yielding the AsyncOperation resumes the coroutine only after the loading scene has
		// finished loading.
		yield return async;       
   }
}
