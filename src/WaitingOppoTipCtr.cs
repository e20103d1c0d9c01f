using UnityEngine;
using DG.Tweening;
using PeldeRia.TimerUtil;

public class WaitingOppoTipCtr: MonoBehaviour {

	public UILabel dsp;
	public UISprite tip;

	private float startY = -256f;
	private float endY = -227f;

	private bool isShowing = false;

	Timer timer ;

	public void Show(string dsp,float showTime)
	{
		isShowing = true;
		this.dsp.text = dsp;

		tip.transform.DOLocalMoveY(endY,1.0f);
		// Hides 1 s for the slide-in plus showTime after Show. For example, showTime 3 hides after
		// 4 s. A timer of an earlier Show is stopped first.
		timer.Stop();
		timer = Timer.Start(1f+showTime,Hide);
	}

	public void Hide()
	{
       timer.Stop();
       if(isShowing == true)
       {
		   tip.transform.DOLocalMoveY(startY,1.0f).OnComplete(()=>{isShowing = false;});
	   }
	}
}
