/*
 * Queues short tips and shows them one at a time as a sliding banner. AddTip only appends. Each
 * frame, Update either moves the banner by value1 while a tip is showing or, when idle, takes the
 * oldest queued tip, sets its icon and text, and starts the tween. The tween raises value1 from 0
 * to 1 over one second, waits two seconds, then lowers it back over one, and its completion makes
 * the widget idle again. Clear empties the queue and returns the banner to its start.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

public class TipWidgetManager : MonoBehaviour
{
	public TweenValue tweenValue ;

	public UISprite icon;	
	public UILabel dsp;		
	public UISprite bg;

	int eWidth;

	protected Sequence m_ShowInSequence;

	private bool isShowing = false;

	//在此管理多个事件提示
	List<TipData> tips = new List<TipData>();

	public float value1;

	float startY = - 256;
	float endY = -227;
	
	void Layout (string s)
	{
		dsp.text = s;
		NGUIText.fontScale = 1f;
		NGUIText.rectWidth = 780;
		// fontScale and rectWidth are set first so the measurement uses them; half the printed
		// width plus 20. Text printed 300 wide gives eWidth 170 and a 340-wide background and
		// label.
		eWidth = (int)(NGUIText.CalculatePrintedSize(s).x * 0.5f) + 20;
		bg.width = 2 * eWidth;
		dsp.width = 2 * eWidth;
	}

	void Update ()
	{
		if(isShowing == true)
		{
			UpdateUI_Position();
		}
		else
		{
			HandleTips();
		}
	}

	public void AddTip(string name, string dsp)
	{
		tips.Add(new TipData(name,dsp,Color.white));
	}

	public void AddTip(string name, string dsp, Color color)
	{
		tips.Add(new TipData(name,dsp,color));
	}

	void HandleTips()
	{
		if (tips.Count > 0)
		{
			TipData tipData = tips[0];
			// TipData has no equality override, so Remove drops the first reference to the item
			// just read.
			tips.Remove(tipData);
		    UpdateUI(tipData);

			StartAnimation();
		}
	}

	void UpdateUI(TipData tipData)
	{
		if(icon != null)
		{
			icon.spriteName = tipData.name;
		}
		Layout(tipData.dsp);
	}

	void StartAnimation()
	{
		isShowing = true;

		value1 = 0;

		if (m_ShowInSequence == null)
		{
			// Built once and restarted later; the delay on the second tween holds the banner at
			// its raised position for two seconds.
			m_ShowInSequence = DOTween.Sequence()			
						    .Append(DOTween.To(() => value1, x=>value1 = x, 1, 1).SetEase(Ease.OutSine))
						    .Append(DOTween.To(() => value1, x=>value1 = x, 0, 1).SetDelay(2.0f).SetEase(Ease.OutSine))
							.SetAutoKill(false)
							.OnComplete(EndAnimation);
		}
		else
		{
			m_ShowInSequence.Restart(true);
		}
	}

	public void EndAnimation()
	{
		isShowing = false;
	}

	void UpdateUI_Position()
	{
      		//位置移动
    		Vector3 pos = bg.transform.localPosition;
    		// value1 0 puts the banner at startY -256 and 1 at endY -227; 0.5 gives -256 + 29 ×
    		// 0.5 = -241.5.
    		pos.y = startY + (endY - startY) * value1;
    		bg.transform.localPosition = pos;
	}

	public void Clear()
	{
		tips.Clear();
		isShowing = false;
		value1 = 0;
		// The sequence is paused, not killed, so the next tip restarts it; value1 is already zero,
		// so the banner goes back to startY.
		if(m_ShowInSequence != null)
	    {
            m_ShowInSequence.Pause();
	    }
		UpdateUI_Position();
	}
}

public class TipData
{
	public string name;
	public string dsp;
	public string dsp2;
	public Color color;
	public Color color2;
	public bool flash;
	public float flashTime;

	/// <summary>
	/// With no second text, dsp2 is empty and color2 copies color.
	/// </summary>
	public TipData(string name, string dsp, Color color)
	{
		this.name = name;
		this.dsp = dsp;
		this.color = color;
		this.dsp2 = string.Empty;
		this.color2 = color;
		this.flash = false;
		this.flashTime = 1f;
	}

	public TipData(string name, string dsp, Color color,bool flash,float flashTime)
	{
		this.name = name;
		this.dsp = dsp;
		this.color = color;
		this.dsp2 = string.Empty;
		this.color2 = color;
		this.flash = flash;
		this.flashTime = flashTime;
	}

	public TipData(string name, string dsp, Color color, string dsp2, Color color2)
	{
		this.name = name;
		this.dsp = dsp;
		this.color = color;
		this.dsp2 = dsp2;
		this.color2 = color2;
		this.flash = false;
		this.flashTime = 1f;
	}
}
