/*
 * Runs the loading screen and then the login choice. Show resets the progress bar and hides the
 * login controls; UpdateUI_Progress resizes the bar sprite and slides a light sprite along its
 * end, and on its second call logs a first-loading analytics event when startGameTimes is 1.
 * LoadFinished swaps the progress widgets for the Facebook and guest buttons and a don't-ask-again
 * toggle and stores a callback. Either button saves the toggle to player data and invokes that
 * callback, the Facebook path only after the link reports an id and token, which the properties
 * expose.
 */
using UnityEngine;

public class LoadingPanelCtr : MonoBehaviour
{
    public UISlider progress_Slider;
    public UILabel tips_UILabel;
    public UISprite progress_UISprite;

    public UISprite light_UISprite;

    public UISprite loadingSprite;

    public UIButton facebookLoginButton;

    public UIButton guestLoginButton;

    public UIToggle donotAskAgaintoToggle;

    /// <summary>
    /// Set by Show and cleared after the analytics check, so the event is logged at most once per
    /// Show.
    /// </summary>
    bool hideSplash;

    //开始时候的个数延时，为了显示正确的加载百分比。
    int delayCount;

    public UISprite feedbackUIPanel;

    public delegate void FacebookLoginCallback(string id, string token);

    int progressWidth;

    Vector3 pos = Vector3.zero;

    /// <summary>
    /// Full bar width and its left edge in local units; x is -w/2, so progress 0 puts the bar end
    /// at the left edge. For example 0.5 gives activeWidth 347 and the light at -347 + 347 - 6 =
    /// -6.
    /// </summary>
    int w = 694;
    int x = -347;

    System.Action loginPressed;
    public string FacebookId
    {
        get
        {
            return facebookId;
        }
    }

    public string FacebookToken
    {
        get
        {
            return facebookToken;
        }
    }

    string facebookId;
    string facebookToken;

    bool isLinkedAfterLogin;

    public bool IsLinkedAfterLogin
    {
        get
        {
            return isLinkedAfterLogin;
        }
        set
        {
            isLinkedAfterLogin = value;
        }
    }

    void Start()
    {
		
    }

    void Update()
    {

    }

    public void Show()
    {
        Util3D.SetItemVisible(this, true);
        progress_Slider.value = 0;
        tips_UILabel.text = string.Empty;
        progressWidth = progress_UISprite.width;
        Util3D.SetItemVisible(light_UISprite, false);
        hideSplash = true;
        delayCount = 0;

        facebookLoginButton.gameObject.SetActiveRecursively(false);
        guestLoginButton.gameObject.SetActiveRecursively(false);
        donotAskAgaintoToggle.gameObject.SetActiveRecursively(false);


    }

    public void Hide()
    {
        Util3D.SetItemVisible(this, false);
    }

    /// <summary>
    /// value is used as a fraction of w, so the same number drives the slider and the sprite width.
    /// </summary>
    public void UpdateUI_Progress(float value)
    {
        Debug.LogWarning("UpdateUI_Progress");
        progress_Slider.value = value;
        float activeWidth = value * w;
        progress_UISprite.width = (int)(activeWidth);

        pos = light_UISprite.transform.localPosition;
        pos.x = x + activeWidth - 6;
	
        // The light appears only once the filled part is wider than half the light sprite; a
        // 40-wide light shows once activeWidth passes 20. It is not hidden again here.
        if (activeWidth > light_UISprite.width * 0.5f)
        {
            Util3D.SetItemVisible(light_UISprite, true);
        }

        light_UISprite.transform.localPosition = pos;

        // The first call after Show only counts; the check runs on the second call, and later
        // calls match neither branch.
        if (delayCount == 0)
        {
            delayCount++;
        }
        else if (delayCount == 1)
        {
            if (hideSplash)
            {
                if (GameData.Instance().settingData.startGameTimes == 1)
                {
                    Flurry.FlurryLogEvent(Flurry.FIRST_LOADING_START, 1);
                }

                hideSplash = false;
            }

        }
    }

    /// <summary>
    /// Handlers are added on enable and removed on disable, so re-enabling the panel does not
    /// register them twice.
    /// </summary>
    void OnEnable()
    {
        EventDelegate.Add(facebookLoginButton.onClick, LoginWithFacebook);
        EventDelegate.Add(guestLoginButton.onClick, LoginAsGuest);
    }

    void OnDisable()
    {
        EventDelegate.Remove(facebookLoginButton.onClick, LoginWithFacebook);
        EventDelegate.Remove(guestLoginButton.onClick, LoginAsGuest);
    }

    /// <summary>
    /// afterLogin is what either login path later invokes; the toggle is reset to unchecked on each
    /// call.
    /// </summary>
    public void LoadFinished(System.Action afterLogin)
    {

        loginPressed = afterLogin;
        progress_Slider.gameObject.SetActiveRecursively(false);
        tips_UILabel.gameObject.SetActiveRecursively(false);
        progress_UISprite.gameObject.SetActiveRecursively(false);
        light_UISprite.gameObject.SetActiveRecursively(false);
        loadingSprite.gameObject.SetActiveRecursively(false);

        facebookLoginButton.gameObject.SetActiveRecursively(true);
        guestLoginButton.gameObject.SetActiveRecursively(true);
        donotAskAgaintoToggle.gameObject.SetActiveRecursively(true);
        donotAskAgaintoToggle.value = false;
    }

    void LoginWithFacebook()
    {
        AudioManager.PlaySound_Btn();
        Platform.FacebookLink(true, FacebookLoginOver);

        // Player data is saved right after the link starts, before FacebookLoginOver has run.
        GameData.Instance().playerData.guestLoginDoNotAskAgain = donotAskAgaintoToggle.value;
        GameData.Instance().playerData.Save(PlayerData.prefsKey);
    }

    void LoginAsGuest()
    {
        Debug.LogWarning("Guest Pressed");
        GameData.Instance().playerData.guestLoginDoNotAskAgain = donotAskAgaintoToggle.value;
        GameData.Instance().playerData.Save(PlayerData.prefsKey);
        // If LoadFinished has not stored a callback, the guest press only saves the toggle.
        if (loginPressed != null)
        {
            Debug.LogWarning("Guest Login");
            loginPressed();
        }
    }

    /// <summary>
    /// Callback of Platform.FacebookLink: stores the id and token for the properties, then
    /// continues through the same callback as a guest login.
    /// </summary>
    void FacebookLoginOver(string id, string token)
    {
        isLinkedAfterLogin = false;
        facebookId = id;
        facebookToken = token;

        if (loginPressed != null)
        {
            loginPressed();
        }
    }


}
