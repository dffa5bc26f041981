// Stand-in for the NGUI UI toolkit: UIRect and UIWidget. Widgets hold their size, pivot, depth and
// alpha; nothing is drawn.
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
    public GameObject cachedGameObject { get { return gameObject; } }
    public Transform cachedTransform { get { return transform; } }
    public abstract float alpha { get; set; }
}

public class UIWidget : UIRect
{
    public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }

    public Pivot pivot = Pivot.Center;
    public Color color = Color.white;
    public int depth;
    [SerializeField] protected int mWidth = 100;
    [SerializeField] protected int mHeight = 100;

    public override float alpha { get { return color.a; } set { color.a = value; } }
    public int width { get { return mWidth; } set { mWidth = value; } }
    public int height { get { return mHeight; } set { mHeight = value; } }

    public void SetDimensions(int w, int h) { mWidth = w; mHeight = h; }

    // The widget's corners in its own local space (bottom-left, top-right), from its pivot and size.
    public void GetLocalCorners(out Vector3 min, out Vector3 max)
    {
        Vector2 p = NGUIMath.GetPivotOffset(pivot);
        min = new Vector3(-p.x * mWidth, -p.y * mHeight);
        max = new Vector3(min.x + mWidth, min.y + mHeight);
    }
}

public class UISprite : UIBasicSprite
{
    public string spriteName;
}

public class UILabel : UIWidget
{
    public enum Overflow { ShrinkContent, ClampContent, ResizeFreely, ResizeHeight }

    public string text = "";
    public Overflow overflowMethod = Overflow.ShrinkContent;
}

public class UITexture : UIBasicSprite
{
    public Texture mainTexture;

    // Sizes the widget to its texture's pixels.
    public void MakePixelPerfect()
    {
        if (mainTexture != null) SetDimensions(mainTexture.width, mainTexture.height);
    }
}
