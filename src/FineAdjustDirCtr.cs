/*
 * Runs the fine-adjust dial used to nudge the cue direction. A drag passes its delta to the play
 * scene's FineAdjustCue, and only when that accepts it do the arrow children scroll by the
 * vertical delta and wrap around, so the dial looks endless. OnNetResponse applies a delta
 * received from the network the same way, skipping the cue check. Each enable mirrors and
 * re-anchors the dial according to the power bar's side.
 */
using UnityEngine;

/// <summary>
/// 击球方向微调组件的控制器.
/// </summary>
public class FineAdjustDirCtr : MonoBehaviour
{
	public Transform[]  mChildren;
	public UIPanel 		mPanel;			//对称面板(上下对称)
	public UISprite arrow_UISprite;
	public int itemSize = 3;

	void OnEnable ()
	{
		InitPos();
	}

	// 表盘在左右两边的 显示位置调整
	public void InitPos()
	{
		SimpleAnchor simpleAnchor = GetComponent<SimpleAnchor>();

		// With the power bar on the left, the dial is turned 180 degrees about Y and anchored from
		// the right with negated offsets; otherwise it is unrotated and anchored from the left.
		if( GameData.Instance().settingData.IsPowerBarLeft ){
			transform.localRotation = Quaternion.Euler( 0f, 180f, 0f );

			simpleAnchor.LeftPivot = SimpleAnchor.HorizPivot.Right;
			simpleAnchor.RightPivot = SimpleAnchor.HorizPivot.Right;

			simpleAnchor.Left  = -2;
			simpleAnchor.Right = -44;
		}else{
			transform.localRotation = Quaternion.identity;
			
			simpleAnchor.LeftPivot = SimpleAnchor.HorizPivot.Left;
			simpleAnchor.RightPivot = SimpleAnchor.HorizPivot.Left;

			simpleAnchor.Left  = 2;
			simpleAnchor.Right = 44;
		}
		
		simpleAnchor.Init();

			//很大可能，是UI重定位，导致这个Panel的几个Widget的位置不能及时刷新，
			//具体表现为，切到CAD视角，然后，再切到UI视角，窗口位置乱掉。
			//强制更新这个Panel的所有Widget
        GetComponentsInChildren<UIPanel>(true)[0].enabled = false;
        GetComponentsInChildren<UIPanel>(true)[0].enabled = true;
	}

	void OnDrag ( Vector2 delta)
	{
		if( GameMgr.Instance().M_PlaySceneCtr.FineAdjustCue( delta ) )
		{
			UpdateChildrenPot( delta.y );
		}
		
	}

	void OnPress( bool state)
	{
		// Releasing restores smooth camera following; pressing shows the fine-adjust help tip.
		if( ! state ){
			GameMgr.Instance().M_PlaySceneCtr.CameraSF.smoothPosition = true;
		}else{
			UIMgr2D.Instance().playPanelCtr.helpInfoGroupCtr.HandleCurTip( Var.HELP_FINEADJUST );
		}
	}

	/// <summary>
	/// 在 OnDrag 函数 中 被 调用.
	/// 目的是： 更新上下两个箭头的位置.
	/// </summary>
	/// <param name="dy">Dy.</param>
	void UpdateChildrenPot( float dy)
	{
		for (int i = 0; i < mChildren.Length; ++i) {
			Vector3 localPosition = mChildren[i].localPosition;
			localPosition.y += dy;
			mChildren[i].localPosition = localPosition;
		}
		WrapContent();
	}

	void ResetChildPositions()
	{
		for (int i = 0; i < mChildren.Length; ++i)
		{
			Transform t = mChildren[i];
			t.localPosition = new Vector3(0f, -i * itemSize, 0f);
		}
	}

	public void WrapContent()
	{
		// Children span extents on each side of the panel centre. With itemSize 3 and 4 children
		// this gives 6, so a child more than 6 below the centre jumps up 12, and one more than 6
		// above drops 12.
		float extents = itemSize * mChildren.Length * 0.5f;

		Vector3[] corners = mPanel.worldCorners;
		for (int i = 0; i < 4; ++i)
		{
			Vector3 v = corners[i];
			// The panel's corners are moved into this transform's local space so they can be
			// compared with the children's local positions.
			v = transform.InverseTransformPoint(v);
			corners[i] = v;
		}
        
		Vector3 center = Vector3.Lerp(corners[0], corners[2], 0.5f);

		for (int i = 0; i < mChildren.Length; ++i)
		{
			Transform t = mChildren[i];
			float distance = t.localPosition.y - center.y;
			
			if (distance < -extents)
			{
				t.localPosition += new Vector3(0f, extents * 2f, 0f);
				distance = t.localPosition.y - center.y;
			}
			else if (distance > extents)
			{
				t.localPosition -= new Vector3(0f, extents * 2f, 0f);
				distance = t.localPosition.y - center.y;
			}

		}
	}

	public void OnNetResponse( float deltaY ){
		UpdateChildrenPot( deltaY );
	}

	public void SetGray( bool gray ){
		arrow_UISprite.color = gray ? Color.black : Color.white;
	}
}
