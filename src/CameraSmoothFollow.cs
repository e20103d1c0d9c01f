using UnityEngine;

/// <summary>
/// 球桌相机的跟随：smoothPosition 时平滑地跟上，否则直接到位（微调击球方向时）
/// </summary>
public class CameraSmoothFollow : MonoBehaviour
{
    public bool smoothPosition = true;
}
