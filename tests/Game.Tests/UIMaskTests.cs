/*
 * Tests the load and net mask singletons and a slider tween started from Lua. Run advances game
 * time in 0.05 s frames, so each timing check falls between two frame counts. The load mask should
 * show at once, reveal its spinner after a delay between 0.6 and 1 s, and be destroyed after
 * UnLock. The net mask keeps its depth for about three seconds.
 */
using SLua;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class UIMaskTests : EngineTest
    {
        static void Run(float seconds)
        {
            // The 0.001 margin keeps float error from adding a frame, so 0.6 runs 12 frames, not
            // 13.
            for (float t = 0f; t < seconds - 0.001f; t += 0.05f) PlayerLoop.RunFrame(0.05f);
        }

        [Fact]
        public void TheLoadMaskLocksShowsItsSpinnerAfterTheDelayAndUnlocks()
        {
            UILoadMask mask = UILoadMask.instance;
            mask.Lock(100);
            GameObject spinner = mask.transform.Find("juhua").gameObject;
            Assert.True(mask.gameObject.activeInHierarchy);
            Assert.Same(Luncher.uiCamera.transform.parent, mask.transform.parent);
            Run(0.6f);
            Assert.False(spinner.activeSelf);
            Run(0.4f);
            Assert.True(spinner.activeInHierarchy);
            Quaternion turned = spinner.transform.localRotation;
            Run(0.1f);
            Assert.NotEqual(turned, spinner.transform.localRotation);

            mask.UnLock();
            PlayerLoop.RunFrame(0.05f);
            // Unity's overloaded == reports a destroyed object as null, so this checks that the
            // mask was destroyed one frame after UnLock.
            Assert.True(mask == null);
            Assert.NotSame(mask, UILoadMask.instance);
        }

        [Fact]
        public void AMaskLockedInTheFrameOfItsUnlockShows()
        {
            UILoadMask.instance.Lock(100);
            UINetMask.instance.Lock(100);
            UILoadMask.instance.UnLock();
            UINetMask.instance.UnLock();
            UILoadMask.instance.Lock(100);
            UINetMask.instance.Lock(100);
            // Each second Lock comes after an UnLock in the same frame, and both masks are
            // expected to still be shown after that frame.
            PlayerLoop.RunFrame(0.05f);
            Assert.True(UILoadMask.instance.gameObject.activeInHierarchy);
            Assert.True(UINetMask.instance.gameObject.activeInHierarchy);
        }

        [Fact]
        public void TheNetMaskDropsItsDepthAfterThreeSeconds()
        {
            UINetMask mask = UINetMask.instance;
            mask.Lock(100);
            Run(2.9f);
            Assert.Equal(100, mask.depth);
            Run(0.2f);
            Assert.Equal(0, mask.depth);
            Assert.False(mask.gameObject.activeSelf);
        }

        [Fact]
        public void ASliderTweenFromLuaPassesThroughFullAndCallsBack()
        {
            UISlider slider = new GameObject("exp").AddComponent<UISlider>();
            slider.value = 0.6f;
            using (LuaState lua = new LuaSvr().luaState)
            {
                lua.doString("function grow(s) UESliderEffect.Get(s):PlayTween(0.25, true, function() done = true end, 1) end");
                lua.getFunction("grow").call(slider);
                float top = 0f;
                for (int i = 0; i < 30; i++) { PlayerLoop.RunFrame(0.05f); top = Mathf.Max(top, slider.value); }
                // The tween from 0.6 to 0.25 is expected to pass near 1 on the way. It then lands
                // on 0.25 and runs the Lua callback that sets done.
                Assert.True(top > 0.95f, top.ToString());
                Assert.Equal(0.25f, slider.value);
                Assert.Equal(true, lua.doString("return done"));
            }
        }
    }
}
