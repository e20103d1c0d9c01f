using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 按组件类型缓存的预制体对象池。GetObject&lt;T&gt; 取一个空闲对象，没有就实例化预制体
/// Resources/VALVIVIO/&lt;T 的类名&gt;；ResetAll&lt;T&gt; 把该类型取出的对象全部收回（调用 IReset）。
/// </summary>
public class ObjectPoolManager
{
    private const string PREFAB_DIR = "VALVIVIO/";

    private static ObjectPoolManager g_Instance;

    private Transform cacheParent;

    private Dictionary<Type, List<Component>> usedObjects = new Dictionary<Type, List<Component>>();
    private Dictionary<Type, List<Component>> freeObjects = new Dictionary<Type, List<Component>>();

    public static ObjectPoolManager Instance
    {
        get
        {
            if (g_Instance == null)
            {
                g_Instance = new ObjectPoolManager();
            }
            return g_Instance;
        }
    }

    /// <summary>
    /// Inactive holder of the returned objects, kept across scene loads.
    /// </summary>
    public Transform CacheParent
    {
        get
        {
            if (cacheParent == null)
            {
                GameObject go = new GameObject("ObjectPoolCache");
                GameObject.DontDestroyOnLoad(go);
                go.SetActive(false);
                cacheParent = go.transform;
            }
            return cacheParent;
        }
    }

    public T GetObject<T>() where T : Component
    {
        List<Component> free = GetList(freeObjects, typeof(T));
        // Objects destroyed meanwhile (with their scene) are dropped.
        free.RemoveAll(c => c == null);

        T obj;
        if (free.Count > 0)
        {
            obj = (T)free[free.Count - 1];
            free.RemoveAt(free.Count - 1);
        }
        else
        {
            GameObject prefab = Resources.Load(PREFAB_DIR + typeof(T).Name) as GameObject;
            if (prefab == null)
            {
                Debug.LogError("ObjectPoolManager: no prefab for " + typeof(T).Name);
                return null;
            }
            GameObject go = GameObject.Instantiate(prefab) as GameObject;
            obj = go.GetComponent<T>();
        }
        GetList(usedObjects, typeof(T)).Add(obj);
        return obj;
    }

    public void ResetAll<T>() where T : Component
    {
        List<Component> used = GetList(usedObjects, typeof(T));
        List<Component> free = GetList(freeObjects, typeof(T));
        for (int i = 0; i < used.Count; i++)
        {
            Component c = used[i];
            if (c == null)
            {
                continue;
            }
            IPoolable poolable = c as IPoolable;
            if (poolable != null)
            {
                poolable.IReset();
            }
            else
            {
                c.transform.parent = CacheParent;
                c.gameObject.SetActiveRecursively(false);
            }
            free.Add(c);
        }
        used.Clear();
    }

    private static List<Component> GetList(Dictionary<Type, List<Component>> dict, Type type)
    {
        List<Component> list;
        if (!dict.TryGetValue(type, out list))
        {
            list = new List<Component>();
            dict.Add(type, list);
        }
        return list;
    }
}
