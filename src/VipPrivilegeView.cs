/*
 * Page that builds one VipPrivilegeItem per VipBonusData row on its first Init and stacks them
 * top-down in the scroll view. Each time it is shown, it refreshes them from the VIP model.
 */
using PeldeRia.ConfigData;
using PeldeRia.VALVIVIO.Framework;
using UnityEngine;

public class VipPrivilegeView : Page
{
    public Transform vipPrivParent;

    private VipModel _model;

    public VipPrivilegeItem[] vipPrivItems;
    public UIScrollView scrollView;

    public override void ShowIn(float duration = 0.3f, object arg = null)
    {
        // InitPrivileges hands _model to every item, so it must be set before Init runs.
        if (_model == null)
        {
            _model = (ServiceModule<ModuleManager>.Instance.GetModule(ModuleDef.VipModule) as VipModule).Model;
        }
        base.ShowIn(duration, arg);
        UpdateUi();
        // The scroll view returns to its start after each refresh.
        scrollView.ResetPosition();
    }

    protected override void Init()
    {
        base.Init();

        if (_inited) return;

        _inited = true;

        InitPrivileges();
    }

    private void InitPrivileges()
    {
        vipPrivItems = new VipPrivilegeItem[ConfigDataEx<VipBonusData>.datas.Length];
        var tmpGos = UiUtil.LoadGos("VALVIVIO/_Vip/VipPrivilegeItem", ConfigDataEx<VipBonusData>.datas.Length, vipPrivParent);
        for (int i = 0; i < tmpGos.Length; i++)
        {
            tmpGos[i].transform.localPosition = Vector3.zero;
            tmpGos[i].transform.localScale = Vector3.one;

            vipPrivItems[i] = tmpGos[i].GetComponent<VipPrivilegeItem>();
            vipPrivItems[i].Init(ConfigDataEx<VipBonusData>.datas[i], _model);
        }

        // Items are stacked from the top of the clip region: with a clip height of 600 and items
        // 100 high, item 0 sits at y 250 and item 1 at y 150.
        int height = (int)scrollView.GetComponent<UIPanel>().finalClipRegion.w / 2;
        for (int i = 0; i < tmpGos.Length; i++)
        {
            var tran = tmpGos[i].transform;
            tran.localPosition = new Vector3(tran.localPosition.x, height - tran.GetComponent<UIWidget>().height * (i + 0.5f), tran.localPosition.z);
        }
    }

    private void UpdateUi()
    {
        if (_inited)
        {
            for (int i = 0; i < vipPrivItems.Length; i++)
            {
                vipPrivItems[i].UpdateUi();
            }
        }
    }
}
