/*
 * Renames the player after a Facebook connection is followed by a successful login. The module
 * subscribes to two global events when created and unsubscribes when released. The connect handler
 * only raises a flag. The login handler reads that flag and clears it, so a rename happens only
 * when the connect event comes before the login event. Before the tutorial ends, the Facebook name
 * is applied directly if it passes the character check. After the tutorial, the player is asked in
 * a message box, but only while in the menu.
 */
using System;
using PeldeRia.VALVIVIO.Framework;
using UnityEngine;

public class ChangeNameModule : BusinessModule
{
    /// <summary>
    /// Shared between the two handlers: OnFacebookConnected sets it, and every OnLoginSuccess that
    /// gets past its first check leaves it false.
    /// </summary>
    bool _facebookConnected = false;

    public override void Create(object args = null)
    {
        base.Create(args);

        RegisterEvents();
    }

    void RegisterEvents()
    {
        // Each subscription here has a matching unsubscription in Release.
        GlobalEvent.onFacebookConnected += OnFacebookConnected;
        GlobalEvent.onLoginSuccess += OnLoginSuccess;
    }

    void OnFacebookConnected()
    {
        _facebookConnected = true;
    }

    void OnLoginSuccess()
    {
        // A login with no connection since the last handled login leaves the name untouched.
        if (!_facebookConnected)
        {
            return;
        }

        // 切换账号
        {
            // Replace is ordinal and case-sensitive and changes every occurrence, so "guest123"
            // becomes "FB123". A name without "guest" is still sent unchanged to
            // DealMgr.ChangeName.
            var origName = GameData.Instance().playerData.name;
            origName = origName.Replace("guest", "FB");
            GameData.Instance().playerData.name = origName;
            DealMgr.Instance().ChangeName(origName);

            if (UIMgr2D.Instance()) UIMgr2D.Instance().UpdateUI_Out();
        }

        // Before the tutorial ends, the Facebook name is applied without asking; afterwards the
        // player is only asked.
        if (!GameData.Instance().settingData.isTutorialOver)
        {
            var tempName = GameData.Instance().FacebookPlayer.FacebookName;
            if (CanChangeName(tempName))
            {
                // A valid Facebook name of 20 characters is cut to its first 14 before it is
                // stored and sent.
                if (tempName.Length > 14)
                    tempName = tempName.Substring(0, 14);

                GameData.Instance().playerData.name = tempName;
                DealMgr.Instance().ChangeName(tempName);

                if (UIMgr2D.Instance()) UIMgr2D.Instance().UpdateUI_Out();
            }
            else 
            {
                // Runs when the Facebook name has other characters, and only changes a stored name
                // that still contains "guest".
                if (GameData.Instance().playerData.name.Contains("guest"))
                {
                    
                        var origName = GameData.Instance().playerData.name;
                        origName = origName.Replace("guest", "FB");
                        GameData.Instance().playerData.name = origName;
                        DealMgr.Instance().ChangeName(origName);

                        if (UIMgr2D.Instance()) UIMgr2D.Instance().UpdateUI_Out();
                    
                }
            }

            _facebookConnected = false;
        }
        else
        {
                // Outside the menu no box is shown, and the name stays as renamed above.
                if (GameMgr.Instance().IsInMenu())
                {
                    UIAPI.ShowMsgBox("Change Your Name", "You've connected to Facebook, do you want to use your Facebook name?\n(Only support English and digits)", "Yes|No", delegate (object idx)
                    {
                        // Index 0 is the first button in "Yes|No". Choosing it opens the
                        // change-name dialog with the Facebook name passed in.
                        if ((int)idx == 0)
                        {
                            SGF.DebugerExtension.LogError(this, "FbName: " + GameData.Instance().FacebookPlayer.FacebookName);
                            UIMgr2D.Instance().dlgPanelCtr.ShowChangeNameDlg(GameData.Instance().FacebookPlayer.FacebookName);
                        }

                    });

                _facebookConnected = false;
            }
        }

        // Cleared on every path past the first check, so a later login needs a new connect event
        // to rename again.
        _facebookConnected = false;
    }

    bool CanChangeName(string srcName)
    {
        // Only ASCII A–Z, a–z, 0–9 and space pass: "Ann 2" is accepted, while "Zoë" fails on 'ë'.
        // An empty name passes because the loop never runs.
        for (int i = 0; i < srcName.Length; i++)
        {
            var c = srcName[i];
            var bInvalid = (c < 'A' || c > 'Z') && (c < 'a' || c > 'z') && (c < '0' || c > '9') && (c != ' ');

            if (bInvalid)
            {
                return false;
            }
        }
        return true;
    }

    public override void Release()
    {
        base.Release();

        // Clears the module's own event table before detaching from the global events.
        GetEventTable().Clear();
        GlobalEvent.onFacebookConnected -= OnFacebookConnected;
        GlobalEvent.onLoginSuccess -= OnLoginSuccess;
    }
}
