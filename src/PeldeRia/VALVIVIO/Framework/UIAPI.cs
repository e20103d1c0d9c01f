using System;

namespace PeldeRia.VALVIVIO.Framework
{
    public static class UIAPI
    {
        /// <summary>
        /// Modal message box; buttons are named in one string split by '|' ("Yes|No"). When one is
        /// pressed the box closes and onClose gets the button's index (0 = the first).
        /// </summary>
        public static void ShowMsgBox(string title, string text, string buttons, Action<object> onClose)
        {
            UIMsgBox.Instance().Show(title, text, buttons.Split('|'), onClose);
        }
    }
}
