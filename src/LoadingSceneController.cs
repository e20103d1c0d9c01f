/*
 * Start runs Load as a coroutine. The progress bar shows 0, 0.5 and 1 with a frame between each,
 * and GameData.Load runs between the first two. The panel is then handed AfterLogin to call, which
 * logs in and loads GameMgr.nextScene.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// 加载场景：显示加载进度（载入 GameData 和配置表），完成后显示登录按钮；登录（或离线）后进入
/// GameMgr.nextScene。
/// </summary>
public class LoadingSceneController : MonoBehaviour
{
    public LoadingPanelCtr loadingPanelCtr;

    void Start()
    {
        StartCoroutine(Load());
    }

    IEnumerator Load()
    {
        loadingPanelCtr.Show();
        loadingPanelCtr.UpdateUI_Progress(0f);
        // Waits a frame so that 0 is drawn before the blocking load.
        yield return null;

        // 玩家数据和配置表
        GameData.Load();
        loadingPanelCtr.UpdateUI_Progress(0.5f);
        yield return null;

        loadingPanelCtr.UpdateUI_Progress(1f);
        yield return null;

        GameMgr.Instance().LoadingSceneLoadFinished();
        loadingPanelCtr.LoadFinished(AfterLogin);
    }

    void AfterLogin()
    {
        GameData gameData = GameData.Instance();
        // Facebook 登录成功后用 Facebook 账户（和它的名字）
        if (!string.IsNullOrEmpty(loadingPanelCtr.FacebookId))
        {
            // The switch keeps the stored player's id and token; only after it is the token set to
            // the panel's.
            gameData.SwitchToFacebookPlayer(gameData.FacebookPlayer.Id, gameData.FacebookPlayer.Token, loadingPanelCtr.FacebookId, false);
            gameData.FacebookPlayer.SetToken(loadingPanelCtr.FacebookToken);
            gameData.FacebookPlayer.FacebookName = Platform.GetFacebookName();
            if (GlobalEvent.onFacebookConnected != null) GlobalEvent.onFacebookConnected();
        }

        // The result is not checked, so the next scene loads whether the login succeeded or
        // failed.
        new LoginManager().Login(delegate(bool success)
        {
            GameMgr.Instance().LoadingFinished();
            Application.LoadLevel(GameMgr.Instance().nextScene);
        });
    }
}
