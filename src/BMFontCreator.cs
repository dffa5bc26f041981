/*
 * Builds an NGUI bitmap font from sprites in an atlas. AddChar looks up a sprite by name in the
 * current atlas and records it for a character in mSprites. Apply adds a UIFont to a host object,
 * gives it the atlas material and writes one glyph per recorded character, copying the sprite's
 * rectangle. It then clears the map. The atlas must be set before AddChar, because without one
 * AddChar records nothing.
 */
using UnityEngine;
using UnityEditor;

internal class BMFontCreator
{
    protected UIAtlas mAtlas;
    /// <summary>
    /// Filled by AddChar and emptied by Apply; adding the same character again replaces its earlier
    /// sprite.
    /// </summary>
    protected System.Collections.Generic.Dictionary<char, UISpriteData> mSprites = new System.Collections.Generic.Dictionary<char, UISpriteData>();

    public UIAtlas atlas { get { return mAtlas; } set { mAtlas = value; } }

    public void AddChar(char c, string sprite)
    {
        if (mAtlas == null) return;
        UISpriteData sd = mAtlas.GetSprite(sprite);
        // A sprite name that yields no sprite data leaves the character unrecorded.
        if (sd != null)
            mSprites[c] = sd;
    }

    /// <summary>
    /// 将制作完毕的字体绑定到物体
    /// </summary>
    /// <param name="host"></param>
    /// <returns></returns>
    public UIFont Apply(GameObject host)
    {
        if (host == null) return null;
        // The component is added even with no atlas or no recorded characters, so the font is
        // returned empty in those cases.
        UIFont font = host.AddComponent<UIFont>();

        if (mAtlas != null)
        {
            font.material = mAtlas.spriteMaterial;
            if (mSprites.Count > 0)
            {
                BMFont bf = font.bmFont;
                bf.charSize = 32;
                bf.baseOffset = 26;
                bf.texWidth = mAtlas.texture.width;
                bf.texHeight = mAtlas.texture.height;

                foreach (System.Collections.Generic.KeyValuePair<char, UISpriteData> kvp in mSprites)
                {
                    UISpriteData sd = kvp.Value;
                    if (sd == null) continue;
                    // Each glyph takes the sprite's atlas rectangle with zero offsets, and its
                    // advance equals its width, so a 20-pixel-wide sprite moves the next character
                    // 20 pixels along.
                    BMGlyph glyph = bf.GetGlyph((int)kvp.Key, true);
                    if (glyph != null)
                    {
                        glyph.x = sd.x;
                        glyph.y = sd.y;
                        glyph.width = sd.width;
                        glyph.height = sd.height;
                        glyph.offsetX = 0;
                        glyph.offsetY = 0;
                        glyph.advance = glyph.width;
                        glyph.channel = 15;
                    }
                }
                // After clearing, a second Apply with no new AddChar calls produces a font without
                // glyphs.
                mSprites.Clear();
            }
        }
        return font;
    }
}
