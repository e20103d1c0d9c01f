/*
 * Keeps static screen metrics measured against an 800x480 landscape design. Init fills them from
 * the current screen, and readers get the defaults of 1 until it runs.
 */
using UnityEngine;


/// <summary>
/// 设备信息工具类,游戏主分辨率800x480
/// </summary>
public class DeviceUtil
{
    //label规范
    public static float fullscreenWidth = 800;
    public static float fullscreenHeight = 480;

    public static float width = 800;
    public static float height = 480;

    //X轴缩放比例
    public static float scaleX = 1;
    //Y轴缩放比例
    public static float scaleY = 1;

    //GUI假设屏幕高度
    public static float ngui_Scale = 1;
    public static float ngui_Scale_Height = 480;

    //自适应X轴缩放
    public static float adjustScaleX = 1;
    //自适应Y轴缩放
    public static float adjustScaleY = 1;

    public static bool IsStandardScreen()
    {
        return width == fullscreenWidth && height == fullscreenHeight;
    }

    public static void Init()
    {
        // The longer side always becomes width, so a portrait 480x800 screen gives width 800 and
        // height 480.
        if (Screen.width > Screen.height)
        {
            width = Screen.width;
            height = Screen.height;
        }
        else
        {
            width = Screen.height;
            height = Screen.width;
        }
        scaleX = width / fullscreenWidth;
        scaleY = height / fullscreenHeight;
        ngui_Scale = height / ngui_Scale_Height;
        // For example, 1600x720 gives scaleX 2, scaleY 1.5 and ngui_Scale 1.5, so adjustScaleX is
        // about 1.33 and adjustScaleY is 1.
        adjustScaleX = scaleX / ngui_Scale;
        adjustScaleY = scaleY / ngui_Scale;
    }
}
