/*
 * Builds a wall of effect pieces laid side by side along local x under a child named body, with
 * the width rounded up to whole 7-unit pieces. Start puts the object on layer 11 before Build, so
 * the pieces take that layer. Enabled Barriers are kept in a static list through a node that each
 * instance owns.
 */
using System;
public class Barrier : UnityEngine.MonoBehaviour
{
    public static float UnitWidth = 7f;

    /// <summary>
    /// 当前选中的Barrier
    /// </summary>
    public static Barrier select = null;
    private static UnityEngine.Vector3 bodyOffset = UnityEngine.Vector3.zero;
    private static string BarrierPath = "Effect/guangqiang1";
    private static System.Collections.Generic.LinkedList<Barrier> mBarrierList = new System.Collections.Generic.LinkedList<Barrier>();

    BoxSelector mSelector = new BoxSelector();
    public float width = UnitWidth;

    protected UnityEngine.Vector3 m_size = UnityEngine.Vector3.zero;

    public int wave_start;
    public int wave_end;
    public UnityEngine.Transform bodyTransform;
    public UnityEngine.Transform cachedTransform;

    private System.Collections.Generic.LinkedListNode<Barrier> listnode;

    private Barrier()
    {
        // The node is made once, so OnEnable and OnDisable only link and unlink it.
        listnode = new System.Collections.Generic.LinkedListNode<Barrier>(this);
    }

    public static Barrier Create(UnityEngine.Transform holder)
    {
        UnityEngine.GameObject a = new UnityEngine.GameObject("Barrier");
        Barrier b = a.AddComponent<Barrier>();

        b.cachedTransform = a.transform;
        // Passing false keeps the new object's local transform as it is under the holder.
        b.cachedTransform.SetParent(holder, false);
        return b;
    }

    virtual public void Start()
    {
        gameObject.layer = 11;
        cachedTransform = base.transform;

        Build();
    }

    private void OnEnable()
    {
        mBarrierList.AddLast(listnode);
    }

    private void OnDisable()
    {
        mBarrierList.Remove(listnode);
    }

    public UnityEngine.Vector3 size
    {
        get {return m_size; }
    }

    public void Build()
    {
        cachedTransform = base.transform;
        if (this.width < UnitWidth)
            this.width = UnitWidth;
        // Width is rounded up to whole pieces. A width of 15 gives 2 plus 1 for the remainder, so
        // 3 pieces and a size x of 21, while 14 gives exactly 2.
        int count = (int)(this.width / UnitWidth);
        count += this.width % UnitWidth == 0 ? 0 : 1;

        m_size.x = count * UnitWidth;
        m_size.y = 3f;
        m_size.z = 1.5f;

        // An existing body child is reused and passed to Level.ClearTransform before new pieces
        // are added. Otherwise a new body child is created.
        this.bodyTransform = this.cachedTransform.Find("body");

        UnityEngine.GameObject childBody;
        if (this.bodyTransform == null)
        {
            childBody = new UnityEngine.GameObject("body");
            this.bodyTransform = childBody.transform;
            this.bodyTransform.parent = base.transform;
        }
        else
        {
            Level.ClearTransform(this.bodyTransform);
        }
        this.bodyTransform.localPosition = bodyOffset;
        this.bodyTransform.localScale = UnityEngine.Vector3.one;
        this.bodyTransform.localEulerAngles = UnityEngine.Vector3.zero;

        UnityEngine.GameObject childPrefab = ResourcesLoader.Load<UnityEngine.GameObject>(BarrierPath, false);
        if (childPrefab != null)
        {
            float half = count * 0.5f;
            for(int i =0;i < count;i++)
            {
                UnityEngine.GameObject childObject = UnityEngine.Object.Instantiate(childPrefab);
                UnityEngine.Transform childTransform = childObject.transform;
                // Pieces are centred on the origin. With 3 pieces, half is 1.5, giving x values of
                // -7, 0 and 7, and each piece is pushed forward by half of the 1.5 depth.
                UnityEngine.Vector3 p = UnityEngine.Vector3.right * (i - half + 0.5f) * UnitWidth;
                p.z = this.m_size.z * 0.5f;
                childTransform.localPosition = p;
                // The position is set first, and SetParent with false keeps it as a local value,
                // so it ends up relative to body.
                childTransform.SetParent(this.bodyTransform,false);
            }
            NGUITools.SetLayer(this.bodyTransform.gameObject, base.gameObject.layer);
        }
    }
}
