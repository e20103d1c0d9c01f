/*
 * Draws an NGUI sprite with a sweeping-light shader. Awake switches to an atlas whose material
 * uses that shader. OnFill puts the light sprite's UV rectangle into the vertex colours and
 * computes its width ratio. OnUpdate sends those values to the material once after each fill, then
 * a looping time rate every frame.
 */
using UnityEngine;

public class UIWalkLightSprite : UISprite
{
	private const string WalkLightShaderName = "Bleach/Walk Light Colored";
	
	private float m_duration = 2f;
	private float m_timer = 0;
	private float m_widthLight2Sprite;
	private bool m_initedMat = true;
	private float m_t1;
	private Vector2 m_lightURange;
	
	protected override void Awake()
	{
		// The atlas is only replaced if it lacks the shader; the copy stays inactive under this
		// transform and is reused by its name.
		if (base.atlas.spriteMaterial.shader.name != WalkLightShaderName)
		{
			string strTempObjectName = string.Format("[WalkLightTempAtlas_{0}]", base.atlas.name);
			Transform tfTempAtlas = transform.Find(strTempObjectName);
			if (tfTempAtlas == null)
			{
				tfTempAtlas = ((GameObject)GameObject.Instantiate(atlas.gameObject)).transform;
			}
			tfTempAtlas.gameObject.active = false;
			tfTempAtlas.name = strTempObjectName;
			tfTempAtlas.parent = transform;
			UIAtlas uiAtlasBelly = tfTempAtlas.GetComponent<UIAtlas>();
			if (uiAtlasBelly.spriteMaterial.shader.name != WalkLightShaderName)
			{
				Material material = GameObject.Instantiate(atlas.spriteMaterial) as Material;
				material.shader = Shader.Find(WalkLightShaderName);
				uiAtlasBelly.spriteMaterial = material;
			}
			atlas = uiAtlasBelly;
		}
	}
	
	public float Duration
	{
		set
		{
			// Zero or negative values are rejected because OnUpdate divides the timer by the
			// duration.
			if (value <= 0)
			{
				throw new System.ArgumentException("value <= 0");
			}
			m_duration = value;
			m_t1 = (1.0f - m_widthLight2Sprite) * m_duration;
		}
	}
	
	private Material RendererMat
	{
		get
		{
			return renderer != null ? renderer.sharedMaterial : null;
		}
	}
	
	public override void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
	{
		base.OnFill(verts, uvs, cols);

		UISpriteData sprite = atlas.GetSprite("Special_WalkLight");
		Rect rect = new Rect(sprite.x, sprite.y, sprite.width, sprite.height);
		rect = NGUIMath.ConvertToTexCoords(rect, mainTexture.width, mainTexture.height);
		
		// The tint colours are discarded; the shader reads the light sprite's texture-coordinate
		// corners from the colour channel instead.
		cols.Clear();
		cols.Add(new Color(rect.xMin, rect.yMin, 0));
		cols.Add(new Color(rect.xMin, rect.yMax, 0));
		cols.Add(new Color(rect.xMax, rect.yMax, 0));
		cols.Add(new Color(rect.xMax, rect.yMin, 0));

		// Clearing the flag makes the next OnUpdate send the new width ratio and U range.
		m_initedMat = false;
		m_lightURange = new Vector2(rect.xMin, rect.xMax);
		
		Rect sRect = new Rect(mSprite.x, mSprite.y, mSprite.width, mSprite.height);
		sRect = NGUIMath.ConvertToTexCoords(sRect, mainTexture.width, mainTexture.height);
		
		// Example: a light 0.1 wide and 0.2 tall on a sprite 0.4 wide and 0.2 tall gives
		// 0.1*0.2/(0.2*0.4) = 0.25, so with duration 2, m_t1 = 0.75*2 = 1.5.
		m_widthLight2Sprite = rect.width * sRect.height / (rect.height * sRect.width);
		m_t1 = (1f - m_widthLight2Sprite) * m_duration;
	}
	
	protected override void OnUpdate()
	{
		base.OnUpdate();
		
		if (RendererMat != null)
		{
			if (!m_initedMat)
			{
				m_initedMat = true;
				RendererMat.SetFloat("_LightWidthToMain", m_widthLight2Sprite);
				RendererMat.SetVector("_LightURange", m_lightURange);
			}
			
			RendererMat.SetFloat("_TimeRate", m_timer / m_duration);
			m_timer += Time.deltaTime;
			// After m_t1 seconds the flag is 1 until the timer passes the duration and wraps back
			// to 0.
			if (m_timer > m_duration)
			{
				m_timer = 0;
			}
			else if (m_timer > m_t1)
			{
				RendererMat.SetFloat("_ReachBoundary", 1);
			}
			else
			{
				RendererMat.SetFloat("_ReachBoundary", -1);
			}
		}
	}
}
