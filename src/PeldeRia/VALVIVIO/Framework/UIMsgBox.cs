/*
 * Shows a modal box with a title, a text and one row of centred buttons. The box is a single
 * GameObject made on the first Instance call and reused by every later Show. Buttons are built on
 * demand and never destroyed: a call with fewer names hides the extra ones. Each button's click
 * handler is fixed to its index when the button is made. A press runs the pending callback after
 * the hide animation.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace PeldeRia.VALVIVIO.Framework
{
    /// <summary>
    /// 通用模态消息框：标题、内容和一排按钮（Button0、Button1...），点按钮后关闭并回调按钮序号。
    /// </summary>
    public class UIMsgBox : DoTweenAnimationPanel
    {
        /// <summary>
        /// Horizontal distance between button centres, and the row's fixed y, in the box's local
        /// units.
        /// </summary>
        private const float BUTTON_SPACE = 220f;
        private const float BUTTON_Y = -100f;

        public UILabel titleLabel;
        public UILabel textLabel;

        private static UIMsgBox s_Instance;

        /// <summary>
        /// NewButton appends to buttons and buttonLabels together, so index i in one list always
        /// matches index i in the other.
        /// </summary>
        private List<UIButton> buttons = new List<UIButton>();
        private List<UILabel> buttonLabels = new List<UILabel>();
        private Action<object> onClose;

        public static UIMsgBox Instance()
        {
            if (s_Instance == null)
            {
                s_Instance = new GameObject("UIMsgBox").AddComponent<UIMsgBox>();
            }
            return s_Instance;
        }

        public void Show(string title, string text, string[] buttonNames, Action<object> onClose)
        {
            titleLabel.text = title;
            textLabel.text = text;
            // Replaces any callback still pending from an earlier Show that was never answered.
            this.onClose = onClose;

            // x = (i - (n-1)/2) * 220, which centres the row on 0. For n = 3 this gives -220, 0
            // and 220; for n = 2, -110 and 110.
            for (int i = 0; i < buttonNames.Length; i++)
            {
                // A new button is needed only when the list is exactly one short, which holds
                // because i climbs by one from 0.
                if (i == buttons.Count)
                {
                    buttons.Add(NewButton(i));
                }
                buttonLabels[i].text = buttonNames[i];
                // Centred in one row.
                buttons[i].transform.localPosition = new Vector3((i - (buttonNames.Length - 1) * 0.5f) * BUTTON_SPACE, BUTTON_Y, 0f);
            }
            ShowIn(0.2f);
            // Buttons past the requested count are left over from a larger earlier call and are
            // hidden here, after ShowIn.
            for (int i = buttonNames.Length; i < buttons.Count; i++)
            {
                Util3D.SetItemVisible(buttons[i], false);
            }
        }

        UIButton NewButton(int index)
        {
            GameObject go = new GameObject("Button" + index);
            Util3D.SetParent(transform, go.transform);
            UIButton button = go.AddComponent<UIButton>();
            GameObject label = new GameObject("Label");
            Util3D.SetParent(go.transform, label.transform);
            buttonLabels.Add(label.AddComponent<UILabel>());
            // index is a method parameter, so each lambda keeps its own value instead of sharing a
            // loop variable.
            EventDelegate.Add(button.onClick, () => OnButton(index));
            return button;
        }

        /// <summary>
        /// The box hides first; onClose runs once it is hidden, so it may open another box.
        /// </summary>
        void OnButton(int index)
        {
            AudioManager.PlaySound_Btn();
            // The callback is taken and cleared before hiding. A second press during the fade
            // therefore captures null and cannot run the same callback again.
            Action<object> callback = onClose;
            onClose = null;
            callBack_HideOver = () =>
            {
                if (callback != null)
                {
                    callback(index);
                }
            };
            HideOut(0.2f);
        }
    }
}
