/*
 * Shows one country row with a flag and a name. A click is passed to the owning
 * ChangeCountryDlgCtr, which calls OnSelecting or OnUnSelecting to toggle the selection highlight.
 */
using UnityEngine;

public class CountryItem : MonoBehaviour
{

    public CountryItemData data;
    public UISprite flagSprite;
    public UILabel countryLabel;
    public UISprite selectedSprite;
    private ChangeCountryDlgCtr changeCountryCtr;

    /// <summary>
    /// Must run before any click, since OnClick calls the controller stored here.
    /// </summary>
    public void Init(CountryItemData data, ChangeCountryDlgCtr changeCountryCtr)
    {
        this.data = data;
        this.countryLabel.text = data.Name;
        flagSprite.spriteName = data.SpriteName;
        this.gameObject.name = data.Name;
        this.selectedSprite.enabled = false;
        this.changeCountryCtr = changeCountryCtr;

    }

    private void OnEnable()
    {
        // The highlight starts hidden each time the row is enabled, whatever was selected before.
        this.selectedSprite.gameObject.active = false;
    }

    private void OnClick()
    {
        this.changeCountryCtr.OnSelectItem(this);
    }

    public void OnSelecting()
    {
        this.selectedSprite.gameObject.active = true;
        this.selectedSprite.enabled = true;
    }

    public void OnUnSelecting()
    {
        this.selectedSprite.gameObject.active =false;
        this.selectedSprite.enabled = false;
    }
}
