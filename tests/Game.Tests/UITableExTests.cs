/*
 * Tests UITableEx, a list that keeps only enough row objects for the panel plus one and refills
 * them by index as the scroll view moves. The fixture builds a top-pivoted scroll panel and an
 * inactive 300 by 40 template row. itemContent records each index it fills and names the row after
 * it, so tests can check both the fill order and the positions. Cases cover scrolling both ways,
 * Lua handlers, row size changes, and resetting or refreshing the count.
 */
using System.Collections.Generic;
using System.Linq;
using SLua;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // The virtual list: 100 rows of 40 units in a scroll view whose panel shows 200 units (5 rows).
    public class UITableExTests : EngineTest
    {
        readonly UIScrollView scroll;
        readonly UITableEx table;
        readonly List<int> filled = new List<int>();

        public UITableExTests()
        {
            var panelGo = new GameObject("Scroll");
            // The clip region is 300 by 200, which holds five 40-unit rows.
            panelGo.AddComponent<UIPanel>().baseClipRegion = new Vector4(0f, 0f, 300f, 200f);
            scroll = panelGo.AddComponent<UIScrollView>();
            scroll.contentPivot = UIWidget.Pivot.Top;
            var tableGo = new GameObject("Table");
            tableGo.transform.SetParent(panelGo.transform, false);
            var item = new GameObject("item");
            item.transform.SetParent(tableGo.transform, false);
            item.AddComponent<UISprite>().SetDimensions(300, 40);
            // The template is inactive, so Rows, which counts only active children, never includes
            // it.
            item.SetActive(false);
            table = tableGo.AddComponent<UITableEx>();
            table.item = item;
            table.itemContent = (index, go) => { filled.Add(index); go.name = "row" + index; };
        }

        List<Transform> Rows()
        {
            // Rows are sorted from the top down, since higher rows have a larger local y.
            return table.transform.Cast<Transform>().Where(t => t.gameObject.activeSelf).OrderByDescending(t => t.localPosition.y).ToList();
        }

        void Scroll(float rows)
        {
            scroll.MoveRelative(new Vector3(0f, rows * 40f, 0f));
            // Sixty frames of 0.02 s, 1.2 s in all, let the scroll settle and the table refill.
            for (int i = 0; i < 60; i++) PlayerLoop.RunFrame(0.02f);
        }

        [Fact]
        public void KeepsAScreenOfRowsPlusOneAndRefillsThemAsThePanelScrolls()
        {
            // setDataNumber returns the visible row count, 200 / 40 = 5, while six rows are built.
            Assert.Equal(5, table.setDataNumber(100));
            PlayerLoop.RunFrame(0.02f);
            Assert.Equal(6, Rows().Count);
            Assert.Equal(new[] { 0, 1, 2, 3, 4, 5 }, filled);

            filled.Clear();
            Scroll(10);
            // Scrolling 10 rows fills 6 to 15 in order and leaves rows 10 to 15, each at -40 times
            // its index.
            Assert.Equal(Enumerable.Range(6, 10), filled);
            Assert.Equal(Enumerable.Range(10, 6).Select(i => "row" + i), Rows().Select(t => t.name));
            Assert.All(Rows(), t => Assert.Equal(-40f * int.Parse(t.name.Substring(3)), t.localPosition.y));

            filled.Clear();
            Scroll(-3);
            // Scrolling back refills upward, nearest index first.
            Assert.Equal(new[] { 9, 8, 7 }, filled);
            Assert.Equal(6, Rows().Count);
        }

        [Fact]
        public void ALuaFunctionSetAsItemContentFillsTheRows()
        {
            using (LuaState lua = new LuaSvr().luaState)
            {
                lua.doString("rows = {} function fill(t) t.itemContent = function(i, go) rows[#rows + 1] = i end return t:setDataNumber(100) end");
                Assert.Equal(5, System.Convert.ToInt32(lua.getFunction("fill").call(table)));
                Scroll(2);
                Assert.Equal("0,1,2,3,4,5,6,7", lua.doString("return table.concat(rows, ',')"));
                // The Lua function replaces the C# delegate rather than adding to it, so filled
                // stays empty. The six first rows plus two scrolled ones give 0 to 7.
                Assert.Empty(filled);
            }
        }

        [Fact]
        public void LuaAddsAnItemContentHandlerBesideTheTablesOwnAndRemovesIt()
        {
            using (LuaState lua = new LuaSvr().luaState)
            {
                lua.doString("rows = {} function row(i, go) rows[#rows + 1] = i end function hook(t, op) t.itemContent = {op, row} end");
                // Assigning a table of an operator and a function adds or removes that handler
                // beside the existing one.
                lua.getFunction("hook").call(table, "+=");
                table.setDataNumber(2);
                PlayerLoop.RunFrame(0.02f);
                lua.getFunction("hook").call(table, "-=");
                table.setDataNumber(3);
                PlayerLoop.RunFrame(0.02f);
                Assert.Equal("0,1", lua.doString("return table.concat(rows, ',')"));
                // Both handlers fill 0 and 1, and after the removal only the C# one fills 0 to 2.
                Assert.Equal(new[] { 0, 1, 0, 1, 2 }, filled);
            }
        }

        [Fact]
        public void ASizeChangeMovesTheRowsFromItsIndexDownAndBackOnTheSecondCall()
        {
            table.setDataNumber(100);
            PlayerLoop.RunFrame(0.02f);
            table.setItemSizeChange(2, 25);
            // Rows from index 2 move down by 25, so -80 becomes -105 and -120 becomes -145.
            Assert.Equal(new[] { 0f, -40f, -105f, -145f, -185f, -225f }, Rows().Select(t => t.localPosition.y));
            // The same call again is expected to undo the change and restore 40-unit spacing.
            table.setItemSizeChange(2, 25);
            Assert.Equal(new[] { 0f, -40f, -80f, -120f, -160f, -200f }, Rows().Select(t => t.localPosition.y));
        }

        [Fact]
        public void AnExpandedFirstRowStaysWhileItIsStillInView()
        {
            table.setDataNumber(100);
            PlayerLoop.RunFrame(0.02f);
            table.setItemSizeChange(0, 80);
            // By the same rule row 0 grows from 40 to 120, so scrolling 60 units still leaves part
            // of it in view.
            Scroll(1.5f);
            Assert.Equal("row0", Rows()[0].name);
        }

        [Fact]
        public void SettingTheDataNumberAgainReplacesTheRows()
        {
            table.setDataNumber(100);
            PlayerLoop.RunFrame(0.02f);
            Scroll(10);
            filled.Clear();
            table.setDataNumber(50);
            for (int i = 0; i < 30; i++) PlayerLoop.RunFrame(0.02f);
            // The new count resets the view to the top, so the rows come back from index 0.
            Assert.Equal(new[] { "row0", "row1", "row2", "row3", "row4", "row5" }, Rows().Select(t => t.name));
        }

        [Theory]
        [InlineData(3)]
        [InlineData(20)]
        public void RefreshingToFewerRowsAfterAScrollKeepsIndexesInRange(int count)
        {
            table.setDataNumber(100);
            PlayerLoop.RunFrame(0.02f);
            Scroll(40);
            filled.Clear();
            table.RefreshView(count, -1);
            Scroll(-40);
            Assert.All(filled, i => Assert.InRange(i, 0, count - 1));
            // Whatever the new count, rows come back starting at 0, with at most six of them.
            Assert.Equal(Enumerable.Range(0, System.Math.Min(count, 6)).Select(i => "row" + i), Rows().Select(t => t.name));
        }

        [Fact]
        public void RefreshingAShortListToMoreRowsThanAScreenAddsTheRowsToFillIt()
        {
            table.setDataNumber(2);
            PlayerLoop.RunFrame(0.02f);
            table.RefreshView(20, -1);
            Assert.Equal(Enumerable.Range(0, 6).Select(i => "row" + i), Rows().Select(t => t.name));
        }
    }
}
