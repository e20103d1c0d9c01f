// Stands in for NGUI's UIDrawCall (global namespace): the batch a visible widget is drawn in, with
// its render queue and the material copy it draws with (nothing is drawn here; values are held).
using UnityEngine;

public class UIDrawCall
{
    public int renderQueue;
    public Material dynamicMaterial;

    internal UIDrawCall(Material baseMaterial)
    {
        dynamicMaterial = baseMaterial != null
            ? (Material)Object.Instantiate(baseMaterial)
            : new Material(Shader.Find("Unlit/Transparent Colored"));
    }
}
