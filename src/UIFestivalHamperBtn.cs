/*
 * Shows the button enabled or disabled, stripping its flow-light effect and texture material when
 * disabled, and forwards clicks to the festival module as an "OnClickHamperBtn" message.
 */
using UnityEngine;
using PeldeRia.VALVIVIO.Framework;

public class UIFestivalHamperBtn : MonoBehaviour {
	private bool inited = false;

	public void Show(bool isEnable) {
		gameObject.SetActiveRecursively(true);
		gameObject.GetComponent<UIButton>().isEnabled = isEnable;
		if (!isEnable) {
			// A disabled Show expects FlowLightEffect and UITexture on this same object.
			gameObject.GetComponent<FlowLightEffect>().enabled = false;
			gameObject.GetComponent<UITexture>().material = null;
		}
		Init();
	}

	private void Init() {
		// Only the first Show call gets past this check.
		if (inited) return;
		inited = true;
	}

	public void Hide() {
		gameObject.SetActiveRecursively(false);
	}

	void OnClick() {
		ModuleManager.Instance.SendMessage(ModuleDef.FestivalModule, "OnClickHamperBtn");
	}
}
