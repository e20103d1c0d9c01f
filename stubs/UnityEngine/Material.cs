// Stand-in for UnityEngine.Material (Unity 4): a shader and its named parameters, stored (no drawing).
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        Dictionary<string, Vector4> m_Values = new Dictionary<string, Vector4>();

        public Material(Shader shader) { this.shader = shader; }

        Material() { }

        public Shader shader { get; set; }
        public int renderQueue { get; set; }

        public void SetFloat(string propertyName, float value) { m_Values[propertyName] = new Vector4(value, 0f, 0f, 0f); }
        public void SetVector(string propertyName, Vector4 vector) { m_Values[propertyName] = vector; }

        // a copy (Instantiate) gets its own table
        internal override Object Copy()
        {
            Material copy = (Material)base.Copy();
            copy.m_Values = new Dictionary<string, Vector4>(m_Values);
            return copy;
        }
    }
}
