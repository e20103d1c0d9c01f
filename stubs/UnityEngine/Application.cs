// Stand-in for UnityEngine.Application (Unity 4): folders, frame rate setting, quitting, and level
// loading. LoadLevel/LoadLevelAsync load at the end of the current frame (PlayerLoop.RunFrame): the
// objects not marked DontDestroyOnLoad are destroyed, then the level's root objects are created from
// SceneTable. persistentDataPath is ./persistent under the working folder.
using System;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        static string s_PendingLevel;
        static AsyncOperation s_PendingOperation;

        public static string persistentDataPath
        {
            get
            {
                string path = Path.Combine(Directory.GetCurrentDirectory(), "persistent");
                Directory.CreateDirectory(path);
                return path;
            }
        }

        // The build output folder (where Resources/ is shipped).
        public static string dataPath
        {
            get { return AppContext.BaseDirectory.TrimEnd('/', '\\'); }
        }

        public static int targetFrameRate { get; set; }

        public static string loadedLevelName { get; private set; }

        // Set by Quit; the host reads it and stops.
        public static bool quitRequested { get; private set; }

        public static void Quit()
        {
            quitRequested = true;
        }

        public static void LoadLevel(string name)
        {
            s_PendingLevel = name;
            s_PendingOperation = null;
        }

        public static AsyncOperation LoadLevelAsync(string name)
        {
            s_PendingLevel = name;
            s_PendingOperation = new AsyncOperation();
            return s_PendingOperation;
        }

        internal static void LoadPendingLevel()
        {
            if (s_PendingLevel == null) return;
            string name = s_PendingLevel;
            AsyncOperation op = s_PendingOperation;
            s_PendingLevel = null;
            s_PendingOperation = null;

            foreach (GameObject go in PlayerLoop.s_GameObjects.ToArray())
            {
                if (go && go.transform.parent == null && !go.m_DontDestroyOnLoad) Object.DestroyImmediate(go);
            }
            loadedLevelName = name;
            Time.levelLoadTime = Time.time;
            SceneTable.CreateRoots(name);
            if (op != null)
            {
                op.progress = 1f;
                op.isDone = true;
            }
        }

        internal static void Reset()
        {
            s_PendingLevel = null;
            s_PendingOperation = null;
            loadedLevelName = null;
            quitRequested = false;
            targetFrameRate = 0;
        }
    }
}
