using UnityEngine;

public class InfPanelCtr : MonoBehaviour
{
    //TIPS
    public DynamicTipWidget playStrenghtenTip;

    //----------------------------------------------

    //Window Scene Shield
    public ConnectLoadingCtr connectLoadingCtr;

    //----------------------------------------------    

    public DynamicTipWidget gameTip;

    public NetStateCtr netStateCtr;
    public PlayerInfGroupCtr playerInfGroupCtr;
    public RankGroupCtr rankGroupCtr;
    public AchGroupCtr achGroupCtr;
    public TutorialGroupCtr tutorialGroupCtr;

    public PotEffectView potEffectView; //Pot effect views

    /// <summary>
    /// The achievement list starts hidden; its close button's onClick; the game tip ends when it has faded out.
    /// </summary>
    void Awake()
    {
        EventDelegate.Add(gameTip.tweenAlpha.onFinished, gameTip.EndAnimation);
        EventDelegate.Add(achGroupCtr.transform.Find("closeBtn").GetComponent<UIButton>().onClick, achGroupCtr.OnClose);
        Util3D.SetItemVisible(achGroupCtr, false);
    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Each widget keeps its own queue and must be polled every frame to advance.
        playStrenghtenTip.HandleTips();
        gameTip.HandleTips();
    }

    public void ShowConnectLoading(string tip, bool shieldEvent)
    {
        connectLoadingCtr.Show(tip);
        // UI events stay off until HideConnectLoading(true) or the offline button turns them back
        // on.
        if (shieldEvent) GameMgr.Instance().M_UIEventEnable = false;
    }

    public void HideConnectLoading(bool closeShieldEvent)
    {
        connectLoadingCtr.Hide();
        if (closeShieldEvent) GameMgr.Instance().M_UIEventEnable = true;
    }

    public void ShowGameTip(string tip)
    {
        // Empty icon name and black text. Text already queued only gets its color updated.
        gameTip.AddTip(string.Empty, tip, MColor.BLACK);
    }

    public void SetNetStateVisible(bool visible)
    {
        Util3D.SetItemVisible(netStateCtr, visible);
    }

    public void Init()
    {
        rankGroupCtr.Init();
        achGroupCtr.Init();
    }

    public void ReInit()
    {
        // Only the achievement group is rebuilt.
        achGroupCtr.ReInit();
    }
}
