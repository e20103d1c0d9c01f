using UnityEngine;

/// <summary>
/// 球孔.
/// </summary>
public class BallSlot : MonoBehaviour {
	public UISprite icon_Sprite;
	
	public Color maskColor = new Color( 140f / 255f, 140f / 255f, 140f / 255f, 1f );
	public Color normalColor = Color.white;


	private int fillId = -1;

	public void SetId( int id ){
		fillId = id;

		if( id == -1 ){
			Util3D.SetItemVisible( icon_Sprite, false, true );
		}else{
			Util3D.SetItemVisible( icon_Sprite, true, true );
			// Sprite names are offset by one from the ball id, so ball id 1 shows "ball_icon0" and
			// ball id 15 shows "ball_icon14".
			icon_Sprite.spriteName = "ball_icon" + ( fillId - 1 );
		}
	}


	/// <summary>
	/// Updates the color, based on which player's turn.
	/// </summary>
	/// <param name="id">Identifier. 0 - 14.</param>
	/// <param name="curPlayId">Cur play identifier.  0 or 1, which represents human or com, or -1</param>
	public void UpdateColor(  int id, int curPlayId ){
		// A negative player id leaves the current tint untouched.
		if( curPlayId >= 0 ){
			// Slots 0 to 6 belong to player 0 and slots 7 and up to player 1; the owner's side is
			// drawn in normalColor and the other side in maskColor.
			if( id < 7 ){
				icon_Sprite.color = ( curPlayId == 0 ) ? normalColor : maskColor;
			}else{
				icon_Sprite.color = ( curPlayId == 1 ) ? normalColor : maskColor;
			}
		}
	}

	public bool IsFilled(){
		return fillId != -1;
	}

	public void LightColor(){
		icon_Sprite.color = normalColor;
	}

	public void unlightColor(){
		icon_Sprite.color = maskColor;
	}
}
