// Stand-in for UnityEngine.Renderer (Unity 4): holds the material it would draw with (no drawing).
namespace UnityEngine
{
    public class Renderer : Component
    {
        Material m_Material;

        public Material sharedMaterial { get; set; }

        // The renderer's own copy of the shared material, made on first use, as in Unity.
        public Material material
        {
            get
            {
                if (m_Material == null && sharedMaterial != null) m_Material = (Material)Object.Instantiate(sharedMaterial);
                return m_Material;
            }
            set { m_Material = value; }
        }
    }
}
