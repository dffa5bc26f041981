/*
 * Tests NGUI effects set up from Lua through their bindings. These are a board that follows a
 * world transform on screen, a list that spaces its children vertically, and the bullet comment
 * settings held by DanMu.Instance.
 */
using System.Linq;
using SLua;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // The effects that Lua drives through their bindings.
    public class UIEffectTests : EngineTest
    {
        [Fact]
        public void ABoardSetUpFromLuaStaysOverItsTransformAndAListUnfolds()
        {
            Transform hero = new GameObject("hero").transform;
            hero.position = new Vector3(0f, 0f, 10f);
            UIBoard board = new GameObject("hp").AddComponent<UIBoard>();
            Luncher.AddToUIRoot(board.transform);
            ListEffect list = new GameObject("list").AddComponent<ListEffect>();
            for (int i = 0; i < 3; i++) new GameObject("item" + i).transform.SetParent(list.transform, false);

            using (LuaState lua = new LuaSvr().luaState)
            {
                // setup returns b.follow so the test can check that the assignment went through
                // the binding.
                lua.doString(@"function setup(b, c, t, l)
                    b.modelCamera = c; b.follow = t; b.offsetPosition = {x = 0, y = 2, z = 0}
                    l:ListVerticallyEffect(40, 3)
                    return b.follow end");
                Assert.Same(hero, lua.getFunction("setup").call(board, Luncher.sceneCamera, hero, list));
            }
            // Twenty frames of 0.05 s, one second in all, give the board time to follow and the
            // list time to unfold.
            for (int i = 0; i < 20; i++) PlayerLoop.RunFrame(0.05f);

            // (0, 2, 10) is 2 / (10 tan 30°) of the half height above the centre; the UI is 720 high.
            Assert.Equal(360f * 2f / (10f * Mathf.Tan(30f * Mathf.Deg2Rad)), board.transform.localPosition.y, 2);
            Assert.Equal(0f, board.transform.localPosition.x, 3);
            hero.position += new Vector3(0f, 1f, 0f);
            PlayerLoop.RunFrame(0.05f);
            // The hero rose by 1, so the followed point now sits 3 above the centre instead of 2.
            Assert.Equal(360f * 3f / (10f * Mathf.Tan(30f * Mathf.Deg2Rad)), board.transform.localPosition.y, 2);
            // ListVerticallyEffect(40, 3) is expected to place the three children 40 units apart,
            // going down from 0.
            Assert.Equal(new[] { 0f, -40f, -80f }, new[] { 0, 1, 2 }.Select(i => list.transform.GetChild(i).localPosition.y));
        }

        [Fact]
        public void LuaKeepsTheBulletCommentSettings()
        {
            using (LuaState lua = new LuaSvr().luaState)
            {
                lua.doString("DanMu.Instance:SetDanMuColorArr('1;3;5') DanMu.Instance:SetTempNumID(7)");
                Assert.Equal("1;3;5", DanMu.Instance.GetDanMuColorArr());
                // The id set from Lua comes back to C# as a long.
                Assert.Equal(7L, lua.doString("return DanMu.Instance:GetTempNumID()"));
            }
        }
    }
}
