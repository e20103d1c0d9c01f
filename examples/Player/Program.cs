// The Player: Unity's part. It says which roots each scene holds, loads the first scene (the
// start: GameMgr), runs the player loop and reads commands from standard input, one a line:
//   frames N       run N frames
//   wait S         run S seconds of frames, in real time (replies from the server come meanwhile)
//   show [path]    the active object tree under path (all roots if none), with widget values and
//                  the local position where it is not 0
//   click path     tap the object at path (UICamera.Click)
//   drag path dx dy  press the object at path, move the touch by (dx, dy), lift (UICamera.Drag)
//   key name       press a key (KeyCode, e.g. Escape: the phone's back key) and run a frame
//   quit
// It stops also when the game quits (Application.quitRequested).
using System;
using System.Globalization;
using System.Text;
using System.Threading;
using UnityEngine;

static class Program
{
    const string StartScene = "start";

    static void Main()
    {
        SceneTable.Register(StartScene, typeof(GameMgr));
        SceneTable.RegisterTagged(GameMgr.LOADING_SCENE_NAME, "LoadingSceneCtr", typeof(LoadingSceneController));
        // the menu and the play scene are one scene (GameMgr.MENU_SCENE_NAME == PLAY_SCENE_NAME)
        SceneTable.Register(GameMgr.MENU_SCENE_NAME, typeof(UIMgr2D), typeof(MenuSceneCtr), typeof(PlaySceneCtr), typeof(PromotionPanelCtr));
        Application.LoadLevel(StartScene);
        PlayerLoop.RunFrame();

        string line;
        while (!Application.quitRequested && (line = Console.ReadLine()) != null)
        {
            string[] words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) continue;
            if (Console.IsInputRedirected) Console.WriteLine("> " + line);
            string arg = words.Length > 1 ? words[1].Trim() : null;
            switch (words[0])
            {
                case "frames": Run(int.Parse(arg), false); break;
                case "wait": Run((int)(float.Parse(arg, CultureInfo.InvariantCulture) / PlayerLoop.FrameTime), true); break;
                case "show": Show(arg); break;
                case "click": Click(arg); break;
                case "drag": Drag(arg); break;
                case "key": Input.PressKey((KeyCode)Enum.Parse(typeof(KeyCode), arg)); Run(1, false); break;
                case "quit": return;
                default: Console.WriteLine("? frames N | wait S | show [path] | click path | drag path dx dy | key name | quit"); break;
            }
        }
    }

    static void Run(int frames, bool realTime)
    {
        for (int i = 0; i < frames && !Application.quitRequested; i++)
        {
            PlayerLoop.RunFrame();
            if (realTime) Thread.Sleep((int)(PlayerLoop.FrameTime * 1000));
        }
    }

    // The object at a path of names from a root ("UIMgr2D/menuPanelCtr"); a number that names no
    // child is the child at that index (objects made from one prefab share a name). Transform.Find
    // is not used, as it makes a placeholder for a missing child.
    static GameObject Find(string path)
    {
        string[] names = path.Trim('/').Split('/');
        Transform found = null;
        foreach (GameObject root in PlayerLoop.GetRootObjects())
        {
            if (root.name == names[0]) { found = root.transform; break; }
        }
        for (int i = 1; found != null && i < names.Length; i++)
        {
            Transform next = null;
            for (int c = 0; c < found.childCount && next == null; c++)
            {
                if (found.GetChild(c).name == names[i]) next = found.GetChild(c);
            }
            int index;
            if (next == null && int.TryParse(names[i], out index) && index >= 0 && index < found.childCount) next = found.GetChild(index);
            found = next;
        }
        if (found == null) Console.WriteLine("no object " + path);
        return found == null ? null : found.gameObject;
    }

    static void Show(string path)
    {
        if (path == null)
        {
            foreach (GameObject root in PlayerLoop.GetRootObjects()) Print(root, 0);
            return;
        }
        GameObject go = Find(path);
        if (go != null) Print(go, 0);
    }

    static void Print(GameObject go, int depth)
    {
        StringBuilder sb = new StringBuilder(new string(' ', depth * 2)).Append(go.name);
        if (!go.activeSelf)
        {
            Console.WriteLine(sb.Append(" (inactive)"));
            return;
        }
        Vector3 pos = go.transform.localPosition;
        if (pos.x != 0 || pos.y != 0) sb.Append(" pos=").Append(pos.x.ToString("0.#", CultureInfo.InvariantCulture)).Append(',').Append(pos.y.ToString("0.#", CultureInfo.InvariantCulture));
        UILabel label = Get<UILabel>(go);
        if (label != null) sb.Append(" label=\"").Append(label.text).Append('"');
        UISprite sprite = Get<UISprite>(go);
        if (sprite != null && !string.IsNullOrEmpty(sprite.spriteName)) sb.Append(" sprite=").Append(sprite.spriteName);
        UIToggle toggle = Get<UIToggle>(go);
        if (toggle != null) sb.Append(" toggle=").Append(toggle.value);
        UIProgressBar bar = Get<UIProgressBar>(go);
        if (bar != null) sb.Append(" value=").Append(bar.value.ToString("0.##", CultureInfo.InvariantCulture));
        UIButton button = Get<UIButton>(go);
        if (button != null && !button.isEnabled) sb.Append(" (disabled)");
        Console.WriteLine(sb);
        for (int i = 0; i < go.transform.childCount; i++) Print(go.transform.GetChild(i).gameObject, depth + 1);
    }

    // GetComponent would add the component to a placeholder; GetComponents only looks.
    static T Get<T>(GameObject go) where T : Component
    {
        T[] found = go.GetComponents<T>();
        return found.Length > 0 ? found[0] : null;
    }

    static void Drag(string arg)
    {
        string[] words = arg == null ? new string[0] : arg.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        GameObject go = words.Length == 3 ? Find(words[0]) : null;
        if (go == null) return;
        Vector2 delta = new Vector2(float.Parse(words[1], CultureInfo.InvariantCulture), float.Parse(words[2], CultureInfo.InvariantCulture));
        Console.WriteLine(UICamera.Drag(go, delta) ? "dragged " + words[0] : "not draggable: " + words[0]);
    }

    static void Click(string path)
    {
        GameObject go = path == null ? null : Find(path);
        if (go != null) Console.WriteLine(UICamera.Click(go) ? "clicked " + path : "not clickable: " + path);
    }
}
