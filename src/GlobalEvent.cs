/*
 * Shared static delegates for app-wide notifications; each is null until something subscribes, so
 * invoking one needs a null check.
 */
using UnityEngine;

public static class GlobalEvent
{
	/*常见事件定义*/
	public static System.Action onLoginSuccess;
	public static System.Action onPotEffectInited;
	public static System.Action onFacebookConnected;
	public static System.Action onUpdateVipData;
	public static System.Action<int, int> onPurchased;
	public static System.Action onLevelUpgraded;
}
