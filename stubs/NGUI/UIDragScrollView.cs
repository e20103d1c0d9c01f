// Stands in for NGUI's UIDragScrollView (global namespace): marks an item whose drag would move its
// scroll view; scroll views keep positions only here, so it only holds enabled.
using UnityEngine;

public class UIDragScrollView : MonoBehaviour
{
}
