// Stands in for NGUI's UIAtlas (global namespace): a material and the list of sprites cut from its
// texture. A blank atlas (a placeholder from the scene or Resources) has no sprites.
using System.Collections.Generic;
using UnityEngine;

public class UIAtlas : MonoBehaviour
{
    [SerializeField] Material material;
    [SerializeField] Texture mTexture;
    [SerializeField] List<UISpriteData> mSprites = new List<UISpriteData>();

    public Material spriteMaterial
    {
        get { return material; }
        set { material = value; }
    }

    internal Texture texture { get { return mTexture; } }

    // null when the atlas has no sprite of that name
    public UISpriteData GetSprite(string name)
    {
        if (string.IsNullOrEmpty(name)) return null;
        foreach (UISpriteData sprite in mSprites)
        {
            if (sprite.name == name) return sprite;
        }
        return null;
    }
}
