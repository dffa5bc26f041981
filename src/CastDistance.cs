/*
 * Draws one square range marker on the ground around one Role at a time, and every caller shares
 * it. Get creates the instance lazily and moves it under whichever Role asks. Start builds an
 * empty dynamic mesh and a renderer and loads a material asynchronously, and SetCastDistance
 * reshapes the quad to a given half-width. A distance requested before the material arrives is
 * stored, and the load callback applies it.
 */
using UnityEngine;


class CastDistance : MonoBehaviour
{
    static Color areaColor = new Color(1, 0, 0, 0.5f);
    static int[] m_offsets = new int[] { -1, -1, -1, 1, 1, 1, 1, -1 };
    protected static Vector2[] m_uvs = new Vector2[] { new Vector2(0, 0), new Vector2(0, 1), new Vector2(1, 1), new Vector2(1, 0) };
    protected static Color[] m_colors = new Color[] { areaColor, areaColor, areaColor, areaColor };
    protected static Vector3[] m_verts = new Vector3[] { Vector3.zero, Vector3.zero, Vector3.zero, Vector3.zero };
    protected static int[] m_triangles = new int[] { 0, 1, 2, 2, 3, 0 };

    private float mDistance = 0;
    protected Role mOwner;

    static CastDistance mInstance = null;

    protected MeshFilter m_Mesh;
    protected MeshRenderer m_Render;
    
    public static CastDistance Get(Role role)
    {
        if (role == null)
        {
            return null;
        }
        if (mInstance == null)
        {
            GameObject obj = new GameObject("castDistance");
            mInstance = obj.AddComponent<CastDistance>();
        }
        // Reparenting happens only when the owner changes, and it centres the marker on the role's
        // transform.
        if (mInstance.mOwner != role)
        {
            mInstance.mOwner = role;
            mInstance.gameObject.layer = role.gameObject.layer;
            Transform trans = mInstance.transform;
            trans.parent = role.cachedTransform;
            trans.localPosition = Vector3.zero;
            trans.localScale = Vector3.one;
        }
        return mInstance;
    }

    void Start()
    {
        if (null != mInstance)
        {
            mInstance = null;
        }
        mInstance = this;

        // On first creation Start runs after Get has returned, so this layer replaces the one
        // copied from the first owner.
        gameObject.layer = 9;
        m_Mesh = gameObject.AddComponent<MeshFilter>();
        m_Mesh.sharedMesh = new Mesh();
        m_Mesh.sharedMesh.MarkDynamic();

        m_Render = gameObject.AddComponent<MeshRenderer>();
        m_Render.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
        m_Render.receiveShadows = false;

        GTResourceManager.LoadAsync(new string[] { "Effect/shadow.prefab" }, LoadAtlasCompleteCallback, null, false);
    }

    void LoadAtlasCompleteCallback(GTResourceManager.LoadTask task)
    {
        if (task.objs[0] != null)
        {
            GameObject prefab = task.objs[0] as GameObject;
            MeshRenderer mr = prefab.GetComponent<MeshRenderer>();
            if (m_Render != null && mr != null)
            {
                Material mat = GameObject.Instantiate(mr.sharedMaterial);
                // The prefab's material is copied, so changing its shader and width leaves the
                // prefab untouched.
                mat.shader = Shader.Find("Custom/AttackRangeEffect");

                mat.SetInt("_width", 0);

                m_Render.sharedMaterial = mat;
                // The marker stays hidden until a positive distance is set.
                m_Render.enabled = false;
            }
        }
        // a range set before the material came is drawn now
        float distance = mDistance;
        // Zeroing first stops the equality check from skipping the stored value. A 5 set early is
        // kept here, mDistance goes to 0, and the call then builds the quad for 5.
        mDistance = 0;
        SetCastDistance(distance);
    }

    public void SetCastDistance(float distance)
    {
        // Before Start has run or before the material has loaded, only the value is kept.
        if (m_Mesh == null || m_Render.sharedMaterial == null)
        {
            mDistance = distance;
            return;
        }

        if (mDistance == distance)
        {
            return;
        }
        // Zero or a negative distance empties the mesh and hides the marker.
        if (distance <= 0)
        {
            mDistance = 0;
            m_Render.sharedMaterial.SetFloat("_width", 0);
            m_Mesh.sharedMesh.Clear();
            m_Render.enabled = false;
            return;
        }
        mDistance = distance;

        m_Render.sharedMaterial.SetFloat("_width", mDistance);

        m_Mesh.sharedMesh.Clear();
        // The offsets are x,z pairs, so a distance of 3 gives corners at (-3,-3), (-3,3), (3,3)
        // and (3,-3) on the xz plane. That is a square of side 6, joined into two triangles.
        for (int i = 0; i < 4; i++)
        {
            int n = i * 2;
            Vector3 vt = m_verts[i];
            vt.x = m_offsets[n] * mDistance;
            vt.z = m_offsets[n + 1] * mDistance;
            m_verts[i] = vt;
        }
        m_Mesh.sharedMesh.vertices = m_verts;
        m_Mesh.sharedMesh.uv = m_uvs;
        m_Mesh.sharedMesh.colors = m_colors;
        m_Mesh.sharedMesh.triangles = m_triangles;
        m_Mesh.sharedMesh.RecalculateNormals();
        m_Render.enabled = true;
    }
}
