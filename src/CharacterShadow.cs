/*
 * Draws blob shadows for characters as a single dynamic mesh, with one textured quad per tracked
 * role lying flat in the x-z plane around the role's position. A lazily created singleton loads a
 * shadow atlas, turns its two sprites into UV corners and then subscribes to role events. The
 * quality level picks which handler adds roles, and ReBuild clears everything and re-adds the
 * currently active, visible roles. Adds and removes change the parallel buffers and set a rebuild
 * flag. Every LateUpdate re-reads role positions, recomputes the quad corners and uploads either
 * the whole mesh or only its vertices.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

internal class CharacterShadow :  MonoBehaviour
{
	/// <summary>
	/// UV corners of the two shadow sprites, ordered top-left, bottom-left, bottom-right,
	/// top-right; they stay null until the atlas has loaded.
	/// </summary>
	protected static Vector2[] m_shadow1 = null;
	protected static Vector2[] m_shadow2 = null;
    /// <summary>
    /// Parallel buffers: the role at index i of m_CharacterIndexs owns m_CharacterPositions[i],
    /// vertices, UVs and colors 4i to 4i+3, and triangle entries 6i to 6i+5. Every add and remove
    /// must keep this alignment.
    /// </summary>
    protected BetterList<Vector2> m_uvs = new BetterList<Vector2>();
	protected BetterList<Color> m_colors = new BetterList<Color>();
    protected BetterList<Vector3> m_verts = new BetterList<Vector3>();
	protected BetterList<int> m_triangles = new BetterList<int>();
    private bool m_rebuild = false;
    protected MeshFilter m_Mesh;
    protected MeshRenderer m_Render;
    /// <summary>
    /// Four (x, z) sign pairs giving the quad corners (-,-), (-,+), (+,+), (+,-), in the same order
    /// as the sprite UV corners.
    /// </summary>
    static int[] m_offsets = new int[] { -1, -1, -1, 1, 1, 1, 1, -1 };
    protected GTQuality.Type m_Quality = GTQuality.Type.Low;
    protected BetterList<Vector3> m_CharacterPositions = new BetterList<Vector3>();
    protected BetterList<Role> m_CharacterIndexs = new BetterList<Role>();
    protected RoleManager.RoleHandler m_CharacterDelegate = null;
    private static CharacterShadow mInstance = null;
    private UIAtlas atlas;
    private float textureW;
    private float textureH;
    private Dictionary<string, UISpriteData> m_SpriteData = new Dictionary<string, UISpriteData>();

    /// <summary>
    /// Caches the atlas lookup per sprite name on first request, storing whatever GetSprite
    /// returned; the atlas must already be loaded.
    /// </summary>
    public UISpriteData getSpriteData(string name)
    {
        if (!m_SpriteData.ContainsKey(name))
        { 
            UISpriteData spr = atlas.GetSprite(name);
            m_SpriteData.Add(name, spr);
            return spr;
        }
        else
            return m_SpriteData[name];
    }
    /// <summary>
    /// First access creates the holder object with a mesh marked dynamic for per-frame vertex
    /// changes and a renderer that neither casts nor receives shadows.
    /// </summary>
    public static CharacterShadow Intance
    {
        get
        {
            if (null == mInstance)
            {
                GameObject go = new GameObject("CharacterShadow");
                go.layer = 9;
                mInstance = go.AddComponent<CharacterShadow>();
                mInstance.m_Mesh = go.AddComponent<MeshFilter>();
                mInstance.m_Mesh.sharedMesh = new Mesh();
                mInstance.m_Mesh.sharedMesh.MarkDynamic();
                mInstance.m_Render = go.AddComponent<MeshRenderer>();
                mInstance.m_Render.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
                mInstance.m_Render.receiveShadows = false;
            }
            return mInstance;
        }
    }

    public void Init()
    {
    }

	/// <summary>
	/// Installs the low-quality handler as a default, applies the current quality and requests the
	/// atlas; event subscriptions and the first full ReBuild wait until the atlas arrives.
	/// </summary>
	private void Start ()
	{
        
        if (mInstance != null)
        {
            mInstance = null;
        }
        mInstance = this;

        
        m_CharacterDelegate = new RoleManager.RoleHandler(this.LowProcess);

        m_verts.Clear();
        m_uvs.Clear();
        m_colors.Clear();
        m_triangles.Clear();

        GTQuality gtq = GTQuality.singleton();
        if (gtq != null)
        {
            setQuality(gtq.get());
        }

		GTResourceManager.LoadAsync(new string[]{"UI/Shadow/shadow.prefab"}, this.LoadAtlasCompleteCallback, null, false);
	}

	private void LoadAtlasCompleteCallback (GTResourceManager.LoadTask task)
	{
		if(task.objs[0] != null)
		{
			atlas = (task.objs[0] as GameObject).GetComponent<UIAtlas>();
			if(atlas != null)
			{
				m_Render.sharedMaterial = atlas.spriteMaterial;
				m_Render.sharedMaterial.shader = Shader.Find(atlas.spriteMaterial.shader.name);
			}
		}
		
		textureW = atlas.texture.width;
		textureH = atlas.texture.height;
	    UISpriteData shadow = atlas.GetSprite("shadow1");
		m_shadow1 = new Vector2[4];
		m_shadow2 = new Vector2[4];
		// The sprite's pixel rectangle has y counting down from the texture top, so it is flipped
		// into bottom-up UV space. A 64x64 sprite at x=0, y=0 in a 256x256 texture gives (0,1),
		// (0,0.75), (0.25,0.75), (0.25,1).
		m_shadow1[0] = new Vector2(shadow.x / textureW, 1f - shadow.y / textureH);
        m_shadow1[1] = new Vector2(shadow.x / textureW, (textureH - shadow.y - shadow.height) / textureH);
        m_shadow1[2] = new Vector2((shadow.x + shadow.width) / textureW, (textureH - shadow.y - shadow.height) / textureH);
        m_shadow1[3] = new Vector2((shadow.x + shadow.width) / textureW, 1f - shadow.y / textureH);
		
		shadow = atlas.GetSprite("shadow2");
        m_shadow2[0] = new Vector2(shadow.x / textureW, 1f - shadow.y / textureH);
        m_shadow2[1] = new Vector2(shadow.x / textureW, (textureH - shadow.y - shadow.height) / textureH);
        m_shadow2[2] = new Vector2((shadow.x + shadow.width) / textureW, (textureH - shadow.y - shadow.height) / textureH);
        m_shadow2[3] = new Vector2((shadow.x + shadow.width) / textureW, 1f - shadow.y / textureH);

		// Role events that arrive before the atlas are not seen, but the ReBuild below picks up
		// the existing active, visible roles.
		EventManager.RegisterEvent(EventID.MonsterGotoBattle, this.onGotoBattle);
        EventManager.RegisterEvent(EventID.RoleCreate, this.onRoleCreate);
        EventManager.RegisterEvent(EventID.RoleDestroy, this.onRoleDie);        
        EventManager.RegisterEvent(EventID.RoleDie, this.onRoleDie);
        EventManager.RegisterEvent(EventID.BodyHide, this.onBodyHide);
        EventManager.RegisterEvent(EventID.BodyShow, this.onBodyShow);
        ReBuild();
	}
	
	private void OnDestroy ()
	{			
		EventManager.UnRegisterEvent(EventID.MonsterGotoBattle, this.onGotoBattle);
        EventManager.UnRegisterEvent(EventID.RoleCreate, this.onRoleCreate);
        EventManager.UnRegisterEvent(EventID.RoleDestroy, this.onRoleDie);        
        EventManager.UnRegisterEvent(EventID.RoleDie, this.onRoleDie);
        EventManager.UnRegisterEvent(EventID.BodyHide, this.onBodyHide);
        EventManager.UnRegisterEvent(EventID.BodyShow, this.onBodyShow);
    }

    private void LateUpdate()
    {
        reBuildMesh();
    }

    /// <summary>
    /// 角色显示状态改变时触发
    /// </summary>
    /// <param name="ch"></param>
    /// <param name="visible"></param>
    public void onRoleVisibleChanged(Role ch, bool visible)
    {
        if (ch == null)
        {
            return;
        }

        // Becoming visible adds the role through the current handler unless it is already tracked;
        // becoming hidden removes it if it is tracked.
        if (visible)
        {
            if (m_CharacterIndexs.Contains(ch)) 
            {
                return;
            }

            m_CharacterDelegate(ch);
        }
        else
        {
            if (m_CharacterIndexs.Contains(ch))
            {
                removeCharacter(ch);
            }
        }
    }

    /// <summary>
    /// Hidden bodies and dead or destroyed roles lose their quad at once; a shown body goes through
    /// the handler, and addCharacter skips roles already tracked.
    /// </summary>
    private void onBodyHide(ClientEvent eve)
    {
        Role ch = eve.target as Role;
        removeCharacter(ch);
    }

    private void onBodyShow(ClientEvent eve)
    {
        Role ch = eve.target as Role;
        m_CharacterDelegate(ch);
    }

    private void onGotoBattle(ClientEvent eve)
    {
        onRoleVisibleChanged(eve.target as Role, true);
    }

    private void onRoleCreate(ClientEvent eve)
    {
        Role ch = eve.target as Role;
        if (ch == null)
        {
            return;
        }

        m_CharacterDelegate(ch);
    }

    private void onRoleDie(ClientEvent eve)
    {
        removeCharacter(eve.target as Role);
    }

    /// <summary>
    /// Walks the roles from the end so that removing a null role does not shift indices still to be
    /// visited; each live role's local position is copied and its quad recomputed.
    /// </summary>
    private void reBuildMesh()
    {
        if (m_CharacterIndexs.size > 0)
        {
            bool dirty = false;
            Vector3 pos = Vector3.zero;
            for(int i=m_CharacterIndexs.size-1; i>=0; --i)
            {
                Role ch = m_CharacterIndexs[i];
                if (ch == null)
                {
                    removeCharacter(i);
                    continue;
                }

                pos = ch.cachedTransform.localPosition;
                m_CharacterPositions[i] = pos;
                modifyCharacter(i, (!ch.ismain && !ch.ishero) ? 1f : 1.3f);
                dirty = true;
            }
            if (!m_rebuild && !dirty)
            {
                return;
            }
        }
                // After an add or remove, the mesh is cleared and fully replaced, or the renderer
                // is switched off when no quads remain. Clearing first avoids assigning vertices
                // shorter than the old triangles refer to. Otherwise only the vertices are
                // uploaded.
                if (m_rebuild)
                {
                    m_rebuild = false;

                    m_Mesh.sharedMesh.Clear();
                    if (m_verts.size > 0)
                    {
                        m_Mesh.sharedMesh.vertices = m_verts.ToArray();
                        m_Mesh.sharedMesh.uv = m_uvs.ToArray();
			m_Mesh.sharedMesh.colors = m_colors.ToArray();
                        m_Mesh.sharedMesh.triangles = m_triangles.ToArray();
                        m_Mesh.sharedMesh.RecalculateNormals();
                        m_Render.enabled = true;
                }
                else
                {
                    m_Render.enabled = false;
                }
            }
        else if (m_verts.size > 0)
        {
            m_Mesh.sharedMesh.vertices = m_verts.ToArray();
        }
        // Bounds are recomputed every frame so that culling follows the moving quads.
        m_Mesh.sharedMesh.RecalculateBounds();
    }

    public void setQuality(GTQuality.Type t)
    {
        if (t == m_Quality)
        {
            return;
        }

        m_Quality = t;
        ReBuild();        
    }

    /// <summary>
    /// Low gives every matching role a shadow, Medium every role but the main one, and High or any
    /// other level none, since HighProcess adds nothing. The buffers and mesh are emptied first,
    /// then each active, visible role is offered to the handler.
    /// </summary>
    protected void ReBuild()
    {
        switch(m_Quality)
        {
            case GTQuality.Type.Low:
                m_CharacterDelegate = new RoleManager.RoleHandler(this.LowProcess);
                break;

            case GTQuality.Type.Medium:
                m_CharacterDelegate = new RoleManager.RoleHandler(this.MediumProcess);
                break;

            case GTQuality.Type.High:
            default:
                m_CharacterDelegate = new RoleManager.RoleHandler(this.HighProcess);
                break;

        }

        m_CharacterIndexs.Clear();
        m_CharacterPositions.Clear();

        m_colors.Clear();
        m_verts.Clear();
        m_uvs.Clear();
        m_triangles.Clear();

        if (m_Mesh != null && m_Mesh.sharedMesh != null)
        {
            m_Mesh.sharedMesh.Clear();
        }

        RoleManager.Foreach(RoleManager.Dispatcher.SetHandler(m_CharacterDelegate).SetCondition(condition));
    }

    /// <summary>
    /// Clears count items at index, shifts the rest of the backing buffer down and clears its tail,
    /// then shrinks size. With size 12, index 4 and count 4, items 8 to 11 move into 4 to 7 and
    /// size becomes 8. Empty or out-of-range requests return false and change nothing.
    /// </summary>
    public static bool RemoveRange<T>(ref BetterList<T> list, int index, int count)
    {
        if (list == null || list.size <= 0)
        {
            return false;
        }

        if (index < 0 || count <= 0 || index + count > list.size)
        {
            return false;
        }

        T[] buffer = list.buffer;
        for (int i = 0; i < count; i++)
        {
            buffer[index + i] = default(T);
        }

        // 将后面的往前移
        for (int i = index; i < buffer.Length - count; i++)
        {
            buffer[i] = buffer[i + count];
        }

        // 后面的都覆盖
        index = buffer.Length - count;
        for (int i = 0; i < count; i++)
        {
            buffer[index + i] = default(T);
        }

        // 移除
        list.size -= count;
        return true;
    }

    /// <summary>
    /// Vertices and UVs come out of this role's own block, but colors and triangles come off the
    /// end. Every color is white, and triangle blocks differ only by their base vertex, so dropping
    /// the last block leaves the remaining blocks covering exactly the remaining vertices.
    /// </summary>
    private void removeCharacter(int index)
    {
        if (index < 0 || index >= m_CharacterIndexs.size)
        {
            return;
        }

        m_CharacterIndexs.RemoveAt(index);
        m_CharacterPositions.RemoveAt(index);


        RemoveRange(ref m_verts, index * 4, 4);
	RemoveRange(ref m_uvs, index * 4, 4); 
	RemoveRange(ref m_colors, m_colors.size - 4, 4);
        RemoveRange(ref m_triangles, m_triangles.size - 6, 6);
        m_rebuild = true;
    }

    private void removeCharacter(Role ch)
    {
        if (m_CharacterIndexs.size <= 0)
        {
            return;
        }

        for (int i = m_CharacterIndexs.size - 1; i >= 0; --i)
        {
            if (ch == m_CharacterIndexs[i])
            {
                removeCharacter(i);
                return;
            }
        }
    }

    /// <summary>
    /// Writes the role's four corners around its stored position, keeping its y. Position (2,0,3),
    /// radius 0.5 and scale 1.3 give a half-size of 0.65 and corners (1.35,0,2.35), (1.35,0,3.65),
    /// (2.65,0,3.65), (2.65,0,2.35).
    /// </summary>
    private void modifyCharacter(int index, float scale)
    {
        if (index < 0 || index >= m_CharacterIndexs.size)
        {
            return;
        }

        Role ch = m_CharacterIndexs[index];
        if (ch == null)
        {
            return;
        }

        Vector3 pos = m_CharacterPositions[index];
        index = index * 4;

        // With no body or an inactive body the half-size is 0, so the quad collapses to a point
        // and draws nothing while the role stays tracked.
        float fRadius = null != ch.bodyObj && ch.bodyObj.gameObject.activeSelf ? ch.radius * scale : 0;
        
        int offset = 0;
        for (int i = 0; i < 4; ++i)
        {
            offset = i * 2;
            Vector3 vert = pos;
            vert.x += m_offsets[offset] * fRadius;
            vert.z += m_offsets[offset + 1] * fRadius;
            m_verts[index + i] = vert;
        }
    }

    /// <summary>
    /// Appends one block to every parallel buffer; main and hero roles use the first shadow sprite
    /// and a 1.3 scale, all others the second sprite and scale 1.
    /// </summary>
    private void addCharacter(Role ch)
    {
        // before the atlas has loaded there are no sprites: the load's ReBuild adds the role then
        if (ch == null || m_shadow1 == null)
        {
            return;
        }

        if (m_CharacterIndexs.Contains(ch))
        {
            return;
        }

        int index = this.m_CharacterIndexs.size;


        this.m_CharacterIndexs.Add(ch);
        this.m_CharacterPositions.Add(ch.cachedTransform.position);
        for (int i = 0; i < 4; ++i)
        {
            this.m_verts.Add(Vector3.zero);
	    this.m_colors.Add(UnityEngine.Color.white);
        }

        if (ch.ishero || ch.ismain)
        {
            m_uvs.Add(m_shadow1[0]);
            m_uvs.Add(m_shadow1[1]);
            m_uvs.Add(m_shadow1[2]);
            m_uvs.Add(m_shadow1[3]);
        }
        else
        {
            m_uvs.Add(m_shadow2[0]);
            m_uvs.Add(m_shadow2[1]);
            m_uvs.Add(m_shadow2[2]);
            m_uvs.Add(m_shadow2[3]);
        }

        // Two triangles per quad, (0,1,2) and (2,3,0) relative to the block; the third role, index
        // 2, gets 8,9,10,10,11,8.
        index *= 4;
        m_triangles.Add(index);
        m_triangles.Add(index + 1);
        m_triangles.Add(index + 2);
        m_triangles.Add(index + 2);
        m_triangles.Add(index + 3);
        m_triangles.Add(index);

        modifyCharacter(this.m_CharacterIndexs.size - 1, (!ch.ismain && !ch.ishero) ? 1f : 1.3f);
        m_rebuild = true;
    }

    #region 处理回调
    private static RoleManager.RoleCondition visibleRoleCondition = new RoleManager.RoleCondition((RoleManager.RoleDispatcher dispatcher, Role role) =>
    {
        return Role.IsActiveRole(role) && role.isVisible;
    });
    private static RoleManager.RoleCondition condition = visibleRoleCondition;

    private bool LowProcess(Role ch)
    {
        addCharacter(ch);
        return true;
    }

    /// <summary>
    /// !addCharacter主角
    /// </summary>
    /// <param name="ch"></param>
    /// <returns></returns>
    private bool MediumProcess(Role ch)
    {
        if (ch.ismain)
        {
            return true;
        }

        addCharacter(ch);
        return true;
    }

    private bool HighProcess(Role ch)
    {
        return true;
    }
    #endregion
}
