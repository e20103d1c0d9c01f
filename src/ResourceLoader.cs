/*
 * Lazily creates one shared ResourceLoader on first access to Instance and returns it afterwards.
 */
using DG.Tweening;
using UnityEngine;

public class ResourceLoader
{
	/** 单例对象 **/
	private static ResourceLoader _instance = null;
	
	/** 获取单例对象 **/
	public static ResourceLoader Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new ResourceLoader();
			}
			return _instance;
		} 
	}
}
