/*
 * Drives the button that opens the hamper window. Show activates the button and, on a disabled
 * show, caches the texture material and turns off the flow-light effect. Init runs once to find
 * the hand sprite and look up the hamper module, and UpdateUi then decides whether the hand hint
 * appears. A click sends a "Show" message to the hamper module.
 */
using UnityEngine;

using PeldeRia.GameItem;

using PeldeRia.VALVIVIO.Framework;

/// <summary>
/// 美人鱼按钮
/// </summary>
public class UIHamperBtn : MonoBehaviour {

    public UISprite handSprite;

    private HamperModule _hamperModule;
    private bool inited = false;
    private Material _material;
	
	#region API
	/// <summary>
	/// The button and hand hint are refreshed on every show; a disabled button also loses its
	/// flow-light effect and texture material, which an enabled show gives back.
	/// </summary>
	public void Show(bool isEnable) {
		this.gameObject.SetActiveRecursively(true);
        GetComponent<UIButton>().isEnabled = isEnable;
        if (!isEnable)
        {
            this.GetComponent<FlowLightEffect>().enabled = false;
            // The material is cached only while it is non-null, so disabling twice does not
            // overwrite the saved material with null.
            if (this.GetComponent<UITexture>().material != null) _material = this.GetComponent<UITexture>().material;
            this.GetComponent<UITexture>().material = null;
        }
        else if (_material != null)
        {
            // This branch runs only after a disabled show has cached a material; an enabled first
            // show leaves the effect and material as they are.
            this.GetComponent<FlowLightEffect>().enabled = true;
            this.GetComponent<UITexture>().material = _material;
        }
        Init();
        UpdateUi();
	}
	
	public void Hide() {
		this.gameObject.SetActiveRecursively(false);
	}
    #endregion

    #region Private Method
    private void Init() {
        if (inited) {
            return;
        }
        // The flag is set first, so the lookups below run only on the first Show, even if the
        // module lookup returns null.
        inited = true;
        //查找UISprite
        if (handSprite == null) {
            handSprite = transform.GetChild(0).GetComponent<UISprite>();
        }
        if (this._hamperModule == null) {
            this._hamperModule= ServiceModule<ModuleManager>.Instance.GetModule(ModuleDef.HamperModule) as HamperModule;
        }
    }

    public void UpdateUi() {
        // With no connection the hint is always hidden, before any module data is read.
        if (!NetMgr.Instance().IsConnected())
        {
            this.handSprite.gameObject.SetActive(false);
            return;
        }
        if (this._hamperModule == null || this._hamperModule.Model == null || this._hamperModule.Model.OpenHamperBoxCost == null) {
            return;
        }
        // The hint appears in two cases: the free open has not been used yet and the cost is 0, or
        // the first paid open has not been done, the cost is above 0 and the coins cover it (for
        // example 5 coins against a cost of 3).
        if (!GameData.Instance().settingData.freeHamperOpened &&
            this._hamperModule.Model.OpenHamperBoxCost.Num == 0)
        {
            this.handSprite.gameObject.SetActive(true);
        }
        else if (!GameData.Instance().settingData.firstPayHamperOpend &&
                 this._hamperModule.Model.HamperCoin >= this._hamperModule.Model.OpenHamperBoxCost.Num &&
                 this._hamperModule.Model.OpenHamperBoxCost.Num > 0)
        {
            this.handSprite.gameObject.SetActive(true);
        }
        else {
            this.handSprite.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 显示美人鱼界面
    /// </summary>
    private void OnClick() {
        // Passes an empty string as the single argument of the module's Show message.
        ServiceModule<ModuleManager>.Instance.SendMessage(ModuleDef.HamperModule, "Show", new object[] { string.Empty });
    }
	#endregion
}
