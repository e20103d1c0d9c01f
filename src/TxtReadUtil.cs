/*
 * Loads config tables as text and splits them into lines, either from a TextAsset in Resources or
 * from an external file path.
 */
using System.IO;
using UnityEngine;

/// <summary>
/// 读取配置表文本并按行拆分。
/// 表格式（CSV，UTF-8）：第0行为注释行（列名），第1行为数据行数（逗号在使用前去掉，
/// 所以"5,,,"读作5），第2行起每行一条数据，各列按m_字段的声明顺序用逗号分隔。
/// 内置表在Resources/Datas/&lt;Name&gt;，外部表在ConfigData.ExternalPath。
/// </summary>
public class TxtReadUtil
{
    /// <summary>
    /// 行分隔符
    /// </summary>
    public static readonly string[] SPS = new string[] { "\r\n", "\n" };

    /// <summary>
    /// 读Resources中的表；不存在时返回null
    /// </summary>
    public static string[] ReadFromFileInResourcesBySplit(string resPath, string[] sps)
    {
        TextAsset asset = Resources.Load(resPath, typeof(TextAsset)) as TextAsset;
        if (asset == null)
        {
            Debug.LogError("Config not found in Resources: " + resPath);
            return null;
        }
        // Both separators are tried, so CRLF and LF files split alike; StringSplitOptions.None
        // keeps empty lines, so a trailing newline yields a final empty string.
        return asset.text.Split(sps, System.StringSplitOptions.None);
    }

    /// <summary>
    /// 读外部文件；文件不存在时抛出异常，调用者据此改读内置表
    /// </summary>
    public static string[] ReadExternalFileBySplit(string filePath, string[] sps)
    {
        return File.ReadAllText(filePath).Split(sps, System.StringSplitOptions.None);
    }
}
