using UnityEngine;

/// <summary>
/// PlayPanel 的 14 个 球槽 的管理.
/// </summary>
public class BallSlotMgr : MonoBehaviour {
	BallSlot[] m_BallSlots;

	private bool m_IsAllGray = false; 
	
	void Start(){
		InitItems();
	}

   public  bool M_IsAllGray {
        get {
            return m_IsAllGray;
        }
        set {
            m_IsAllGray = value;
        }
    }

	public void InitItems(){
		// Runs once; a second call keeps the existing slots instead of instantiating another 14.
		if( m_BallSlots != null ){
			return;
		}
		
		if( m_BallSlots == null ){
			m_BallSlots = new BallSlot[14];
		}
		
		float dx = 26f;
		Vector3 pot = Vector3.zero;
		GameObject ballSlotPrefab = ResourceMgr.Instance().M_ObjResourceMgr.m_BallSlot_Prefab;
		for(int i = 0; i < 14; i++){
			GameObject ballSlot = Instantiate( ballSlotPrefab ) as GameObject;
			ballSlot.transform.parent = transform;
			// Slots spread outward from the centre, 26 units apart: slot 0 sits at -115 and slot 6
			// at -271, while slot 7 sits at 115 and slot 13 at 271.
			pot.x = ( i < 7 ) ? ( -115f - i * dx ) : ( 115f + (i - 7) * dx );
			ballSlot.transform.localPosition = pot;
			ballSlot.transform.localScale = Vector3.one;
			m_BallSlots[i] = ballSlot.GetComponent<BallSlot>();
			m_BallSlots[i].SetId( -1 );
		}
	}
	
	/// <summary>
	/// Fills the ball.
	/// </summary>
	/// <param name="id">0 - 14.</param>
	/// <param name="ballId">具体的球的ID.</param>
	public void FillBall(  int id, int ballId ){
		// While everything is grayed out, fills are ignored so the row stays empty.
		if (m_IsAllGray) {
            return;
        }
		// id is used directly as an array index, so it must be between 0 and 13.
		m_BallSlots[id].SetId( ballId );
	}
	
	/// <summary>
	/// Updates the UI_ball_icon color, based oncurPlayId which represents human or com.
	/// </summary>
	public void UpdateUI_FillBallColor( int curPlayId ){
		if (m_IsAllGray) {
            return;
        }
		
		if (m_BallSlots == null) {
            return;
        }
		
		for(int i = 0; i < m_BallSlots.Length; i++){
			m_BallSlots[i].UpdateColor( i, curPlayId );
		}
	}
	
	public void UpdateUI_LightColor( int id ){
		for(int i = 0; i < m_BallSlots.Length; i++){
			m_BallSlots[i].unlightColor();
		}
		
		// id must be between 0 and 13; every other slot stays masked.
		m_BallSlots[id].LightColor();
	}
	
	/// <summary>
	/// 得到第一个有效的球. ( 没有被填上的球② )
	/// </summary>
	BallSlot GetFirstValidBallSlot(){
		if (m_BallSlots == null) {
            return null;
        }
		for(int i = 0; i < m_BallSlots.Length; i++){
			if( ! m_BallSlots[i].IsFilled() ){
				return m_BallSlots[i];
			}
		}
		return null;
	}
	
	public void Init(){
		ClearSlot();
        m_IsAllGray = false;
	}
	
	public void _Reset(){
		Init();
	}
	
	/// <summary>
	/// Clears all slot.
	/// </summary>
	public void ClearSlot(){
		// If Start has not run yet, building the slots also clears them, because every new slot
		// starts at -1.
		if (m_BallSlots == null) {
			InitItems();
            return;
        }
		for(int i = 0; i < m_BallSlots.Length; i++){
			if (m_BallSlots[i] != null) {
				m_BallSlots[i].SetId( -1 );
			}
		}
	}
	
	/// <summary>
	/// Sets the slot invalid.
	/// </summary>
	public void SetAllInvalid(){
		// Init clears the slots and sets the gray flag to false, so the flag has to be set to true
		// after it.
		Init();
		m_IsAllGray = true;
	}

	/// <summary>
	/// Sets all slot valid.
	/// </summary>
	public void SetAllValid(){
		m_IsAllGray = false;
	}

}
