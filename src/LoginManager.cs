using UnityEngine;
using com.zenradex.proto;

/// <summary>
/// Connects and logs in the current account (guest or Facebook) through NetMgr. On success the
/// account and the player take the server's id and token, the player its name, level, coins,
/// VIP and other data (GlobalEvent.onUpdateVipData), the game is online and
/// GlobalEvent.onLoginSuccess is raised; on failure the game plays offline.
/// </summary>
public class LoginManager
{
	public LoginManager ()
	{
	}

	public void Login (System.Action<bool> callBack)
	{
		GameData gameData = GameData.Instance ();
		PlayerBasicInfo player = gameData.IsUsingFacebookPlayer ? (PlayerBasicInfo)gameData.FacebookPlayer : gameData.GuestPlayer;

		if (!NetMgr.Instance ().Connect ()) {
			LoginOver (false, callBack);
			return;
		}

		NetMgr.Instance ().Login (player, delegate(CCLoginResponse res) {
			if (res.Result == 0) {
				gameData.playerData.id = player.Id;
				gameData.playerData.token = player.Token;
				if (gameData.IsUsingFacebookPlayer) {
					gameData.playerData.faceBookId = gameData.FacebookPlayer.FacebookId;
				}
				gameData.playerData.name = res.Player.Name;
				gameData.playerData.lv = res.Player.Lv;
				gameData.playerData.coin = res.Player.Coin;
				gameData.playerData.league_lv = res.Player.LeagueLv;
				gameData.playerData.VipData.Update (res.Player.VipData);
				gameData.playerData.other_data.Update (res.Player.OtherData);
				if (GlobalEvent.onUpdateVipData != null) {
					GlobalEvent.onUpdateVipData ();
				}
				gameData.Save ();
			}
			LoginOver (res.Result == 0, callBack);
		});
	}

	void LoginOver (bool success, System.Action<bool> callBack)
	{
		GameData.Instance ().netData.playOnOffline = !success;
		if (success && GlobalEvent.onLoginSuccess != null) {
			GlobalEvent.onLoginSuccess ();
		}
		if (callBack != null) {
			callBack (success);
		}
	}
}
