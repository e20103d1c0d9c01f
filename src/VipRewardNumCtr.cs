/*
 * Shows a reward as base x ratio followed by the result, or only x and the base when the ratio is
 * not positive, and lays the labels out side by side.
 */
using PeldeRia.VALVIVIO.Framework;
using PeldeRia.VALVIVIO.Util;
using SGF;
using UnityEngine;

public class VipRewardNumCtr : MonoBehaviour
{
    public UILabel baseNumLabel;
    public UILabel ratioLabel;
    public UILabel finalNumLabel;
    public UILabel[] labels;

    /// <summary>
    /// The formula's parts (base, ratio, result), which Layout places left to right in this order.
    /// </summary>
    void Awake()
    {
        if (labels.Length == 0)
        {
            // Used only when the inspector left labels empty.
            labels = new UILabel[] { baseNumLabel, ratioLabel, finalNumLabel };
        }
    }

    public void UpdateUi(int baseNum, float vipRatio, int finalNum)
    {
        this.LogError("BaseNum: {0}, vipRatio: {1}, finalNum: {2}", baseNum, vipRatio, finalNum);
        baseNumLabel.text = " " + baseNum + " x ";
        ratioLabel.text = vipRatio.ToString();
        finalNumLabel.text = finalNum.ToString();

        var eq1 = vipRatio > 0;
        for (int i = 0; i < labels.Length; i++)
        {
            labels[i].gameObject.SetActiveRecursively(eq1);
        }

        // Example: base 5 with ratio 0 hides every label, then shows finalNumLabel alone as x5.
        if (!eq1)
        {
            finalNumLabel.gameObject.SetActiveRecursively(true);
            finalNumLabel.text = "x" + baseNum;
        }

        Layout();
    }

    private void Layout()
    {
        for (int i = 1; i < labels.Length; i++)
        {
            var prev = labels[i - 1];
            var curr = labels[i];

            // Each label's x is the previous label's x plus half of both widths: a previous label
            // at 0 and 100 wide, followed by one 60 wide, puts the second at 80. Hidden labels
            // still take their place in this sequence.
            curr.transform.SetLocalPositionX(prev.transform.localPosition.x + prev.width / 2 + curr.width / 2);
        }
    }
}
