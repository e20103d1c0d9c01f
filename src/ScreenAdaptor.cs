/*
 * Stretches a widget's x scale, and optionally its x position, by DeviceUtil.adjustScaleX on
 * non-standard screens. This runs at Start and on each UICamera resize.
 */
using UnityEngine;

/*
 * 屏幕分辨率自适应处理
 */
public class ScreenAdaptor : MonoBehaviour
{
    //是否要进行位置坐标x调整
    public bool adjustPos;
    //设计坐标x, 每次调整都从它算起
    float designPosX;

	// Use this for initialization
	void Start ()
    {
        // Captured once, so repeated Adjust calls scale from this value instead of compounding: x
        // 100 at 1.33 stays 133.
        designPosX = transform.localPosition.x;
        Adjust();
        //屏幕尺寸变化回调
        UICamera.onScreenResize += Adjust;
	}

    void OnDestroy()
    {
        // Unsubscribes so the static event keeps no destroyed component.
        UICamera.onScreenResize -= Adjust;
    }
	
	// Update is called once per frame
	void Update () {
	
	}

    //尺寸调整
    public void Adjust()
    {
        if (!DeviceUtil.IsStandardScreen())
        {
            //调整尺寸
            Vector3 scale = transform.localScale;
            scale.x = DeviceUtil.adjustScaleX * 1;
            transform.localScale = scale;
            //调整坐标
            if (adjustPos)
            {
                AdjustPos();
            }
        }
    }

    //坐标调整
    void AdjustPos()
    {
        Vector3 pos = transform.localPosition;
        pos.x = designPosX * DeviceUtil.adjustScaleX;
        transform.localPosition = pos;
    }
}
