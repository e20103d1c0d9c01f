/*
 * Masks each listed swear word found in a name, in any letter case, with the same number of
 * asterisks, so the name keeps its length. A null or empty name is returned unchanged.
 */
using System;

/// <summary>
/// 脏话过滤
/// </summary>
public class DirtyWordsUtil
{
    static readonly string[] words = new string[]
    {
        "fuck", "shit", "bitch", "cunt", "asshole", "dick", "pussy", "bastard"
    };

    /// <summary>
    /// 把名字中的脏话（不分大小写）换成同样长度的*
    /// </summary>
    public static string ReplaceIfDirty(string name)
    {
        if (string.IsNullOrEmpty(name))
        {
            return name;
        }
        for (int i = 0; i < words.Length; i++)
        {
            int index = name.IndexOf(words[i], StringComparison.OrdinalIgnoreCase);
            while (index >= 0)
            {
                name = name.Substring(0, index) + new string('*', words[i].Length) + name.Substring(index + words[i].Length);
                // The search resumes just past the masked span. For example, in "ShitShit" the
                // match at index 0 is masked, then the one at index 4, giving "********".
                index = name.IndexOf(words[i], index + words[i].Length, StringComparison.OrdinalIgnoreCase);
            }
        }
        return name;
    }
}
