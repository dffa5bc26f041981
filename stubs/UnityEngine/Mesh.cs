// Stand-in for the Unity engine API: meshes, their renderers, materials and shaders. Nothing is
// drawn: a mesh holds its vertices and triangles, a material its shader and values.
using System.Collections.Generic;

namespace UnityEngine.Rendering
{
    public enum ShadowCastingMode { Off = 0, On = 1, TwoSided = 2, ShadowsOnly = 3 }
}

namespace UnityEngine
{
    public sealed class Mesh : Object
    {
        public Vector3[] vertices = new Vector3[0];
        public Vector2[] uv = new Vector2[0];
        public Color[] colors = new Color[0];
        public int[] triangles = new int[0];

        public void Clear()
        {
            vertices = new Vector3[0];
            uv = new Vector2[0];
            colors = new Color[0];
            triangles = new int[0];
        }
        public void MarkDynamic() { }
        /// <summary>
        /// Does nothing here, and neither does RecalculateBounds; Unity computes normals from the
        /// triangles and bounds from the vertices.
        /// </summary>
        public void RecalculateNormals() { }
        public void RecalculateBounds() { }
    }

    public sealed class MeshFilter : Component
    {
        public Mesh sharedMesh;
    }

    public sealed class MeshRenderer : Component
    {
        public bool enabled = true;
        // A renderer of a view holds a blank placeholder material.
        public Material sharedMaterial = new Material(Shader.Find("Standard"));
        public Rendering.ShadowCastingMode shadowCastingMode = Rendering.ShadowCastingMode.On;
        public bool receiveShadows = true;
    }

    public sealed class Shader : Object
    {
        static readonly Dictionary<string, Shader> shaders = new Dictionary<string, Shader>();

        /// <summary>
        /// Never null: any name gives a shader, made once and then shared, whereas Unity's
        /// Shader.Find returns null for a shader it does not have.
        /// </summary>
        public static Shader Find(string name)
        {
            lock (shaders)
            {
                if (!shaders.TryGetValue(name, out Shader s)) shaders[name] = s = new Shader { name = name };
                return s;
            }
        }
    }

    public class Material : Object
    {
        Dictionary<string, float> values = new Dictionary<string, float>();

        public Shader shader;

        public Material(Shader shader) { this.shader = shader; name = shader.name; }

        public void SetFloat(string name, float value) { values[name] = value; }
        public void SetInt(string name, int value) { values[name] = value; }

        internal override Object CloneAsset()
        {
            var copy = (Material)base.CloneAsset();
            copy.values = new Dictionary<string, float>(values);
            return copy;
        }
    }
}
