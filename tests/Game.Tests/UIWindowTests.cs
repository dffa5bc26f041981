/*
 * Drives windows, toasts and the Lua binding through real frames of the player loop. Window
 * prefabs are text files written under a temporary data path. Each line pairs a child path with a
 * component, and UIWindow.Load reads the file from the Resources folder. Toasts go through the
 * shared UIShowMessage instance and are timed by advancing frames.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class UIWindowTests : EngineTest
    {
        [Fact]
        public void ANewWindowsPanelsAreAboveThePreviousWindowsAndClosingDestroysIt()
        {
            // With the data path pointed at the temp folder, Load finds the prefab written just
            // below.
            Application.dataPath = temp;
            Directory.CreateDirectory(Path.Combine(temp, "Resources", "UI"));
            File.WriteAllText(Path.Combine(temp, "Resources", "UI", "window.prefab"), ".: UIPanel\nlist: UIPanel\n");

            UIWindow first = UIWindow.Load("UI/window", "first");
            UIWindow second = UIWindow.Load("UI/window", "UI_Camp");
            int[] firstDepths = first.GetComponentsInChildren<UIPanel>().Select(p => p.depth).ToArray();
            int[] secondDepths = second.GetComponentsInChildren<UIPanel>().Select(p => p.depth).ToArray();
            // The two panels of the first window get different depths, and every panel of the
            // later window sits above both.
            Assert.Equal(2, firstDepths.Distinct().Count());
            Assert.True(secondDepths.Min() > firstDepths.Max());
            Assert.Same(Luncher.uiCamera.transform.parent, first.transform.parent);

            // After a close and one frame, the second window is only deactivated. Closing the
            // first removes it from the scene, and afterwards the list holds just the second.
            second.Close();
            PlayerLoop.RunFrame(0.02f);
            Assert.False(second.gameObject.activeSelf);
            Assert.NotNull(second);
            first.Close();
            PlayerLoop.RunFrame(0.02f);
            Assert.Null(GameObject.Find("first"));
            Assert.Equal(new[] { second }, UIWindow.list.ToArray());
        }

        [Fact]
        public void AToastShowsItsTextOnceAndDestroysItself()
        {
            UIShowMessage.Intance.ShowMessage("hello");
            // Showing the same text twice still adds two children, and Find returns the first of
            // them.
            UIShowMessage.Intance.ShowMessage("hello");
            Transform box = UIShowMessage.Intance.transform;
            Transform toast = box.Find("hello");
            Assert.Equal("hello", toast.GetComponent<UILabel>().text);
            Assert.True(toast.gameObject.activeInHierarchy);
            Assert.Equal(2, box.childCount);

            // This runs up to 200 frames of 0.05 s, which is ten seconds of game time, until the
            // toast is destroyed. A destroyed object compares equal to null.
            RunUntil(() => toast == null, 200, 0.05f);
            Assert.Null(box.Find("hello"));
            Assert.Null(UIShowMessage.Intance.msginfo);
        }

        [Fact]
        public void TwoToastsAtOnceBothGoAfterTwoSeconds()
        {
            UIShowMessage.Intance.ShowMessage("first");
            UIShowMessage.Intance.ShowMessage("second");
            Transform box = UIShowMessage.Intance.transform;

            // The predicate never holds, so all 45 frames run: 2.25 s, just past the two seconds
            // the test name gives.
            RunUntil(() => false, 45, 0.05f);
            Assert.Null(box.Find("first"));
            Assert.Null(box.Find("second"));
        }

        [Fact]
        public void LuaReachesTheComponentsOfAWindowAndAddsOneByName()
        {
            Application.dataPath = temp;
            Directory.CreateDirectory(Path.Combine(temp, "Resources", "UI"));
            File.WriteAllText(Path.Combine(temp, "Resources", "UI", "board.prefab"), ".: UIPanel\nitem/follow: UIBoard\n");
            using var lua = new SLua.LuaSvr().luaState;
            // The script reaches components by path, adds one by type name, and sets a Vector3
            // field from a plain table of x, y and z.
            lua.doString(@"
                local window = UIWindow.Load('UI/board', 'boards')
                local item = window.gameObject.transform:Find('item/follow')
                item.gameObject:GetComponent('UIBoard').offsetPosition = {x = 1, y = 2, z = 3}
                hero = UnityEngine.GameObject('hero')
                hero:AddComponent('HeroProperty').typeid = 7
                item.gameObject:SetActive(false)");

            Transform follow = GameObject.Find("boards").transform.Find("item/follow");
            Assert.Equal(new Vector3(1, 2, 3), follow.GetComponent<UIBoard>().offsetPosition);
            Assert.False(follow.gameObject.activeSelf);
            Assert.Equal(7, GameObject.Find("hero").GetComponent<HeroProperty>().typeid);
        }
    }
}
