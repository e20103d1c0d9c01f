/*
 * Holds two shared colours; YELLOW_PLAY_TIP converts 0–255 channels to 0–1.
 */
using UnityEngine;

public class MColor {

	public static Color YELLOW_PLAY_TIP = new Color( 255.0f/255.0f , 203.0f/255.0f , 91.0f/255.0f , 255.0f/255.0f ); 
	public static Color BLACK = new Color(0f, .1f, 0f);
}
