// Stand-in for the phone's native bridge (Android/iOS plugin) behind the class Platform: billing,
// video ads, ad views, Facebook sign-in, toasts, rating, store links, cross-promotion, analytics.
// No phone here: billing answers not paid, no video ad is available, Facebook reports not signed
// in, ad views show nothing; toasts, analytics, rating and store links are written to standard
// output. Billing changes only by a test's own call (billingPaid). Settings (environment variables):
// PLATFORM_VIDEO=1 makes a video ad available, watched to the end when played;
// PLATFORM_FACEBOOK_ACCOUNT=id:name names the stand-in Facebook account that signs in.
using System;

public class Platform
{
    /// <summary>Test switch: what the store answers to Billing. Not paid unless a test sets it.</summary>
    public static bool billingPaid = false;

    /// <summary>Whether a rewarded video ad is ready: the setting PLATFORM_VIDEO=1, or a test's switch.</summary>
    public static bool videoAvailable = Environment.GetEnvironmentVariable("PLATFORM_VIDEO") == "1";

    /// <summary>
    /// The stand-in Facebook account that signs in, "id:name" (the setting PLATFORM_FACEBOOK_ACCOUNT,
    /// or a test's); none: nobody signs in.
    /// </summary>
    public static string facebookAccount = Environment.GetEnvironmentVariable("PLATFORM_FACEBOOK_ACCOUNT");

    /// <summary>The store's answer to Billing(sku): the sku and whether it was paid.</summary>
    public static event Action<string, bool> onBillingOver;

    /// <summary>Other games of the maker offered in the menu (cross-promotion).</summary>
    public static string[] PUSHGAME_PACKAGE_NAMES = { "com.example.pushgame" };

    public static void ToastShort(string msg)
    {
        Console.WriteLine("[Toast] " + msg);
    }

    public static bool isVideoAvailable()
    {
        return videoAvailable;
    }

    /// <summary>Whether the video ad shown by PlayVideo was watched to the end.</summary>
    public static event Action<bool> onVideoOver;

    /// <summary>Shows a rewarded video ad; it is watched to the end when one is available.</summary>
    public static void PlayVideo()
    {
        Console.WriteLine("[Platform] PlayVideo: " + (videoAvailable ? "watched" : "no video"));
        if (onVideoOver != null)
        {
            onVideoOver(videoAvailable);
        }
    }

    /// <summary>An account link (FacebookLink with no callback) signed in: the user id and token.</summary>
    public static event Action<string, string> onFacebookLinkOver;

    /// <summary>
    /// Facebook sign-in (login true) or account link (login false). With an account set it signs in:
    /// the callback, else onFacebookLinkOver, gets the user id and a token; with none, nothing.
    /// </summary>
    public static void FacebookLink(bool login, Action<string, string> callback)
    {
        if (string.IsNullOrEmpty(facebookAccount))
        {
            Console.WriteLine("[Platform] FacebookLink: not signed in");
            return;
        }
        string id = facebookAccount.Split(':')[0];
        Console.WriteLine("[Platform] FacebookLink: signed in as " + facebookAccount);
        if (callback != null)
        {
            callback(id, "fbtoken_" + id);
        }
        else if (onFacebookLinkOver != null)
        {
            onFacebookLinkOver(id, "fbtoken_" + id);
        }
    }

    /// <summary>The signed-in Facebook user's name (empty when nobody signs in).</summary>
    public static string GetFacebookName()
    {
        int colon = string.IsNullOrEmpty(facebookAccount) ? -1 : facebookAccount.IndexOf(':');
        return colon < 0 ? string.Empty : facebookAccount.Substring(colon + 1);
    }

    public static void ShowFeatureView()
    {
    }

    public static void HideFeatureView()
    {
    }

    public static void ShowFullScreenExitSmall()
    {
    }

    public static void HideFullScreenSmall()
    {
    }

    /// <summary>True when the promoted game should be offered: no store on this machine, so no.</summary>
    public static bool IsNeedPushGame(string packageName)
    {
        return false;
    }

    /// <summary>Store product id of a purchase pack.</summary>
    public static string GetSku(int packId)
    {
        return "sku_" + packId;
    }

    /// <summary>Asks the store to charge the sku; the answer comes through onBillingOver.</summary>
    public static void Billing(string sku)
    {
        Console.WriteLine("[Platform] Billing " + sku + ": " + (billingPaid ? "paid" : "not paid"));
        if (onBillingOver != null)
        {
            onBillingOver(sku, billingPaid);
        }
    }

    public static void Rating()
    {
        Console.WriteLine("[Platform] Rating: store page opened");
    }

    /// <summary>The maker's other games in the store.</summary>
    public static void ShowMoreGame()
    {
        Console.WriteLine("[Platform] ShowMoreGame: store page opened");
    }

    /// <summary>The store page of a promoted game (PUSHGAME_PACKAGE_NAMES).</summary>
    public static void OpenPushGame(string packageName)
    {
        Console.WriteLine("[Platform] OpenPushGame " + packageName + ": store page opened");
    }

    public static void FlurryLog_HalloweenBuy199() { Log("HalloweenBuy199"); }
    public static void FlurryLog_HalloweenBuy799() { Log("HalloweenBuy799"); }
    public static void FlurryLog_SpinFreeShow() { Log("SpinFreeShow"); }
    public static void FlurryLog_SpinFreePlay() { Log("SpinFreePlay"); }
    public static void FlurryLog_SpinFreeCollect() { Log("SpinFreeCollect"); }
    public static void FlurryLog_SpinFreeBoosterShow() { Log("SpinFreeBoosterShow"); }
    public static void FlurryLog_SpinFreeClose(bool collected) { Log("SpinFreeClose " + collected); }
    public static void FlurryLog_SpinFreeGetBonus(int id) { Log("SpinFreeGetBonus " + id); }
    public static void FlurryLog_SpinPayShow() { Log("SpinPayShow"); }
    public static void FlurryLog_SpinPayClose() { Log("SpinPayClose"); }
    public static void FlurryLog_SpinPayGetBonus(int id) { Log("SpinPayGetBonus " + id); }

    static void Log(string line)
    {
        Console.WriteLine("[Analytics] " + line);
    }
}
