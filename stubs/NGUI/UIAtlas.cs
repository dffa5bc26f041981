// Stand-in for the NGUI UI toolkit: atlases and fonts as data (UIAtlas, UISpriteData, UIFont,
// BMFont, BMGlyph); nothing is drawn.
using System.Collections.Generic;
using UnityEngine;

public class UISpriteData
{
    public string name;
    public int x, y, width, height;
}

public class UIAtlas : MonoBehaviour
{
    public Material spriteMaterial;
    public Texture texture;
    public List<UISpriteData> spriteList = new List<UISpriteData>();

    /// <summary>
    /// Unlike NGUI, an empty name can match a sprite here, and no replacement atlas is followed.
    /// </summary>
    public UISpriteData GetSprite(string name) { return spriteList.Find(s => s.name == name); }
}

public class BMGlyph
{
    public int index, x, y, width, height, offsetX, offsetY, advance, channel;
}

public class BMFont
{
    public int charSize, baseOffset, texWidth, texHeight;
    readonly Dictionary<int, BMGlyph> mDict = new Dictionary<int, BMGlyph>();

    public int glyphCount { get { return mDict.Count; } }

    public BMGlyph GetGlyph(int index, bool createIfMissing)
    {
        if (!mDict.TryGetValue(index, out BMGlyph glyph) && createIfMissing)
            mDict[index] = glyph = new BMGlyph { index = index };
        return glyph;
    }
}

public class UIFont : MonoBehaviour
{
    public Material material;
    public BMFont bmFont = new BMFont();
}
