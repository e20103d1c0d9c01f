/*
 * Base for named config tables. The constructor derives three paths from the name: a resource path
 * under "Datas/", a fallback resource path under "Datas/old_temp/" and an external text file under
 * the persistent data folder. ChangePatch switches to the fallback resource and marks the external
 * file invalid. Subclasses supply LoadData.
 */
using System;
using UnityEngine;
using PeldeRia.ConfigData;
using VALVIVIO.ResourceManager;

/// <summary>
/// 配置数据
/// </summary>
public abstract class ConfigData
{
    public bool ForceUseLocal = false;
    // Config路径
    public String InternalPath { get; private set; }
    public String InternalPath2 { get; private set; }


    public String ExternalPath { get; private set; }

    public const string OLD_TEMP = "old_temp/";

    // 是否下载更新
    public bool IsChanged { get; set; }

    // 数据名字
    public string Name { get; set; }

    public int LoadCnt { get; set; }

    public bool IsExternalValid { get; set; }

    /// <summary>构造方法</summary>
	protected ConfigData(String name)
    {
        IsChanged = false;
        IsExternalValid = true;
        this.Name = name;

        // An empty or null name logs an error and leaves every path null.
        if (string.IsNullOrEmpty(Name))
        {
            Debug.LogError("Name is null");
            return;
        }

        InternalPath = "Datas/" + Name;
        // For a name "Item" this gives persistentDataPath + "/Resources/Config/Item.txt", with
        // "Datas/Item" as the resource path and "Datas/old_temp/Item" as the fallback.
        ExternalPath = Application.persistentDataPath + "/Resources/" + "Config/" + Name + ".txt";
        InternalPath2 = "Datas/" + OLD_TEMP + Name;
    }

    /// <summary>构造方法</summary>
    protected ConfigData()
    {

    }

    public void ChangePatch()
    {
        // With the external file marked invalid, a loader that checks IsExternalValid reads from
        // InternalPath, which now points at the old_temp copy.
        IsExternalValid = false;
        InternalPath = InternalPath2;
        Debug.LogError(" interpatch=" + InternalPath);
    }

    /// <summary>加载数据</summary>
	public abstract void LoadData();

    public bool TRY_LOD = true;
}
