// Stand-in for UnityEngine.GameObject (Unity 4 API: active, SetActiveRecursively): a named node with
// a Transform and a list of components. Activation changes send Awake/OnEnable/OnDisable through the
// player loop. A placeholder object (isPlaceholder) stands for scene or prefab content that is not
// written here: GetComponent<T> on it adds T when missing.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> m_Components = new List<Component>();
        internal Transform m_Transform;
        internal bool m_ActiveSelf = true;
        internal bool m_DontDestroyOnLoad;
        // Asset objects (Resources.Load prefabs and their children) are not in the scene: no messages.
        internal bool m_IsAsset;
        string m_Name;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, null, false) { }

        internal GameObject(string name, Transform parent, bool placeholder)
        {
            m_Name = name;
            isPlaceholder = placeholder;
            m_Transform = new Transform();
            m_Transform.m_GameObject = this;
            m_Components.Add(m_Transform);
            if (parent != null)
            {
                m_IsAsset = parent.gameObject.m_IsAsset;
                m_Transform.SetParentRaw(parent);
            }
            if (!m_IsAsset) PlayerLoop.s_GameObjects.Add(this);
        }

        internal override string GetName() { return m_Name; }
        internal override void SetName(string value) { m_Name = value; }

        /// <summary>
        /// These are plain fields, so any tag string or layer number is stored as given, where
        /// Unity's setters reject a tag not defined in the project and a layer outside 0 to 31.
        /// </summary>
        public string tag = "Untagged";
        public int layer;

        // True where the object stands for content a scene or prefab would have held.
        public bool isPlaceholder { get; set; }

        public Transform transform { get { return m_Transform; } }
        public GameObject gameObject { get { return this; } }

        public bool activeSelf { get { return m_ActiveSelf; } }

        public bool activeInHierarchy
        {
            get
            {
                if (m_Destroyed || !m_ActiveSelf) return false;
                Transform p = m_Transform.parent;
                return p == null || p.gameObject.activeInHierarchy;
            }
        }

        // Unity 4: reads activeInHierarchy, writes SetActive.
        public bool active
        {
            get { return activeInHierarchy; }
            set { SetActive(value); }
        }

        public void SetActive(bool value)
        {
            if (m_ActiveSelf == value) return;
            m_ActiveSelf = value;
            Lifecycle.SyncTree(this);
        }

        public void SetActiveRecursively(bool state)
        {
            SetActiveSelfTree(this, state);
            Lifecycle.SyncTree(this);
        }

        static void SetActiveSelfTree(GameObject go, bool state)
        {
            go.m_ActiveSelf = state;
            foreach (Transform child in go.m_Transform.m_Children.ToArray()) SetActiveSelfTree(child.gameObject, state);
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type componentType)
        {
            Component c = AttachNew(componentType);
            MonoBehaviour mb = c as MonoBehaviour;
            // Filling null fields before Awake is this stub's own step; Unity leaves a new
            // script's GameObject and component fields null.
            if (mb != null) FieldWiring.Wire(mb);
            if (mb != null && !mb.m_Destroyed) Lifecycle.Sync(mb);
            return c;
        }

        // Creates and attaches a component without messages or wiring (also used by Instantiate).
        internal Component AttachNew(Type componentType)
        {
            if (componentType == typeof(Transform)) return m_Transform;
            Component c = (Component)Activator.CreateInstance(componentType, true);
            c.m_GameObject = this;
            m_Components.Add(c);
            return c;
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)GetComponent(typeof(T));
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in m_Components)
            {
                if (!c.m_Destroyed && type.IsInstanceOfType(c)) return c;
            }
            // Unity returns null for a missing component; here a placeholder object adds it and
            // returns the new one.
            if (isPlaceholder && !m_Destroyed && typeof(Component).IsAssignableFrom(type) && !type.IsAbstract)
            {
                return AddComponent(type);
            }
            return null;
        }

        public T[] GetComponents<T>() where T : Component
        {
            List<T> found = new List<T>();
            foreach (Component c in m_Components)
            {
                if (!c.m_Destroyed && c is T) found.Add((T)c);
            }
            return found.ToArray();
        }

        public T GetComponentInChildren<T>() where T : Component
        {
            List<T> found = new List<T>();
            Collect(this, false, found, true);
            return found.Count > 0 ? found[0] : null;
        }

        public T[] GetComponentsInChildren<T>() where T : Component
        {
            return GetComponentsInChildren<T>(false);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive) where T : Component
        {
            List<T> found = new List<T>();
            Collect(this, includeInactive, found, false);
            return found.ToArray();
        }

        static bool Collect<T>(GameObject go, bool includeInactive, List<T> found, bool firstOnly) where T : Component
        {
            if (!includeInactive && !go.activeInHierarchy) return false;
            foreach (Component c in go.m_Components)
            {
                if (!c.m_Destroyed && c is T)
                {
                    found.Add((T)c);
                    if (firstOnly) return true;
                }
            }
            foreach (Transform child in go.m_Transform.m_Children)
            {
                if (Collect(child.gameObject, includeInactive, found, firstOnly)) return true;
            }
            return false;
        }

        /// <summary>
        /// An unmatched tag gives null here, while Unity throws for a tag not defined in the
        /// project.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag)
        {
            foreach (GameObject go in PlayerLoop.s_GameObjects)
            {
                if (go && go.activeInHierarchy && go.tag == tag) return go;
            }
            return null;
        }

        // Calls the method of that name on every component of this object (NGUI's OnClick, OnPress...).
        public void SendMessage(string methodName)
        {
            SendMessage(methodName, null, SendMessageOptions.RequireReceiver);
        }

        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            bool received = false;
            foreach (Component c in m_Components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb == null || mb.m_Destroyed) continue;
                if (Messages.Send(mb, methodName, value, true)) received = true;
            }
            if (!received && options == SendMessageOptions.RequireReceiver)
            {
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
            }
        }
    }

    public enum SendMessageOptions
    {
        RequireReceiver = 0,
        DontRequireReceiver = 1
    }
}
