using UnityEngine;
using System.Collections;

public class AssetBundleLoader : MonoBehaviour
{
	public UILabel errorMessage;
   public static readonly string m_PathURL =
#if !UNITY_EDITOR
    "jar:file://" + Application.dataPath + "!/" + "assets" + "/";
#else
    "file://" + Application.dataPath + "/assets/";
#endif
	

    public static IEnumerator LoadGameObjectPackedSeperated(string name)
    {
        WWW bundle = new WWW(m_PathURL + name);
        yield return bundle;
		if (bundle.error != null)
		{
			Debug.LogError(bundle.error);
			yield break;
		}
        yield return Instantiate(bundle.assetBundle.mainAsset);
        bundle.assetBundle.Unload(false);
    }



	public static GameObject LoadSingleGameObject(string name)
	{
        WWW bundle = new WWW(m_PathURL + name);
		// The bundle is used at once, so its download is waited for here.
		while (!bundle.isDone)
		{
			System.Threading.Thread.Sleep(1);
		}
		GameObject go = null;
		try
		{
			go = Instantiate(bundle.assetBundle.mainAsset) as GameObject;
		}
		catch(System.Exception e)
		{
			Debug.LogError(e);
			return null;
		}
		return go;
	}
	
    public static IEnumerator LoadGameObjectPackedTogether(string name)
    {
        WWW bundle = new WWW(m_PathURL + name);
        yield return bundle;
		if (bundle.error != null)
		{
			Debug.LogError(bundle.error);
			yield break;
		}

		Object one = bundle.assetBundle.Load("One");
        Object two = bundle.assetBundle.Load("Two");
        Object three = bundle.assetBundle.Load("Three");

		yield return Instantiate(one);
		yield return Instantiate(two);
		yield return Instantiate(three);

        bundle.assetBundle.Unload(false);
    }
	
}
