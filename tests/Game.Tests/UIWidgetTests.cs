/*
 * Checks UI helpers inside the EngineTest harness: the colour table and its bracketed hex codes,
 * the startup setting of the quality singleton, a bitmap font built from atlas sprites, and
 * background sizing after one frame. Each test builds its own fresh objects.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class UIWidgetTests : EngineTest
    {
        [Fact]
        public void ColorsHoldTheTableAndItsNguiCodes()
        {
            Color npc = Colors.color(ColorType.eColorNpc);
            // Channels are stored as 0 to 1 floats, so they are scaled back to bytes. 208 is d0,
            // the middle pair of the code asserted below.
            Assert.Equal(255f, npc.r * 255f, 3);
            Assert.Equal(208f, npc.g * 255f, 3);
            Assert.Equal(1f, npc.a);
            Assert.Equal("[ffd084]", Colors.colorStr(ColorType.eColorNpc));
            // A value outside the table falls back to white.
            Assert.Equal(Color.white, Colors.color((ColorType)5000));
        }

        [Fact]
        public void QualityAppliesTheLowSettingFromItsConstructor()
        {
            // Clearing the private singleton field makes singleton() run the constructor again.
            // Deleting the saved key leaves it no stored choice, so the low setting is what gets
            // applied.
            typeof(GTQuality).GetField("p_Singleton", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
            PlayerPrefs.DeleteKey("huazhi");
            // Starting at level 5 means the later check for 0 proves the constructor changed the
            // engine level.
            QualitySettings.SetQualityLevel(5);
            Assert.Equal(GTQuality.Type.Low, GTQuality.singleton().get());
            Assert.Equal(0, QualitySettings.qualityLevel);
        }

        [Fact]
        public void TheFontBuilderMakesGlyphsOfTheSpritesSizes()
        {
            var atlas = new GameObject("atlas").AddComponent<UIAtlas>();
            atlas.texture = new Texture2D(256, 128);
            atlas.spriteList.Add(new UISpriteData { name = "one", x = 4, y = 8, width = 20, height = 30 });
            atlas.spriteList.Add(new UISpriteData { name = "two", x = 30, y = 8, width = 24, height = 30 });
            var creator = new BMFontCreator { atlas = atlas };
            creator.AddChar('1', "one");
            creator.AddChar('2', "two");
            // The atlas has no sprite of this name, so the built font holds no glyph for '3'.
            creator.AddChar('3', "missing");

            UIFont font = creator.Apply(new GameObject("font"));
            BMGlyph one = font.bmFont.GetGlyph('1', false), two = font.bmFont.GetGlyph('2', false);
            // Each glyph copies its sprite's rectangle, and its advance equals the sprite width.
            Assert.Equal((4, 8, 20, 30, 20), (one.x, one.y, one.width, one.height, one.advance));
            Assert.Equal((30, 24, 24), (two.x, two.width, two.advance));
            Assert.Null(font.bmFont.GetGlyph('3', false));
            Assert.Equal((256, 128), (font.bmFont.texWidth, font.bmFont.texHeight));
        }

        [Fact]
        public void ABackgroundFitsTheScreenOnStart()
        {
            var full = new GameObject("full");
            Luncher.AddToUIRoot(full.transform);
            full.AddComponent<UISprite>();
            full.AddComponent<BackgroudResize>().isFullScreen = true;
            var framed = new GameObject("framed");
            Luncher.AddToUIRoot(framed.transform);
            framed.AddComponent<UISprite>();
            framed.AddComponent<BackgroudResize>();
            // One frame lets Start run, where both sizes are set.
            PlayerLoop.RunFrame(0.02f);
            UIWidget a = full.GetComponent<UIWidget>(), b = framed.GetComponent<UIWidget>();
            Assert.Equal((1281, 721, UIWidget.Pivot.Top), (a.width, a.height, a.pivot));
            Assert.Equal((1280, 540), (b.width, b.height));
        }
    }
}
