// Stand-in for the NGUI UI toolkit: UITexture, a widget that shows a texture. Nothing is drawn; it
// holds its texture and, made pixel-perfect, the texture's size.
using UnityEngine;

public class UITexture : MonoBehaviour
{
    public Texture mainTexture;
    public int width;
    public int height;

    public void MakePixelPerfect()
    {
        if (mainTexture != null)
        {
            width = mainTexture.width;
            height = mainTexture.height;
        }
    }
}
