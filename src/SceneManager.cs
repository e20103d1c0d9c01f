/*
 * Holds the menu and play scene names as string constants.
 */
using UnityEngine;

public class SceneManager : MonoBehaviour {

	public const string MenuSceneName = "SS";
	public const string PlaySceneName = "demo_new";
}
