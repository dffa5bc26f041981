using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class CharacterTests : EngineTest
    {
        readonly List<KeyValuePair<object, string>> ends = new List<KeyValuePair<object, string>>();

        public CharacterTests()
        {
            EventManager.UnRegisterAll(EventID.AnimationEnd);
            EventManager.RegisterEvent(EventID.AnimationEnd, e => ends.Add(new KeyValuePair<object, string>(e.target, e.GetString(NameID.name))));
        }

        public override void Dispose()
        {
            EventManager.UnRegisterAll(EventID.AnimationEnd);
            base.Dispose();
        }

        // A model whose body plays the clips; copies of it share the clips, as copies of a view do.
        static GameObject Model()
        {
            var model = new GameObject("model");
            var body = new GameObject("body");
            body.transform.SetParent(model.transform, false);
            var anim = body.AddComponent<Animation>();
            anim.AddClip(new AnimationClip { name = "run", length = 0.4f }, "run");
            anim.AddClip(new AnimationClip { name = "attack", length = 0.5f }, "attack");
            return model;
        }

        [Fact]
        public void AClipEndFiresAnimationEndOnceAndLoopsRunOn()
        {
            GameObject model = Model();
            GameObject other = Object.Instantiate(model);
            AnimationEvents events = AnimationEvents.Get(model);
            AnimationEvents.Get(other);
            Assert.True(events.HasClip("attack"));
            Assert.False(events.HasClip("die"));

            Assert.True(events.Play("run"));
            Assert.True(events.Play("attack"));
            RunUntil(() => false, 40);
            Assert.Equal(new[] { new KeyValuePair<object, string>(events, "attack") }, ends);
            Assert.False(events.IsPlaying("attack"));
            Assert.True(events.IsPlaying("run"));

            ends.Clear();
            events.CrossFade("attack");
            events.Stop("attack");
            Assert.Equal(new[] { new KeyValuePair<object, string>(events, "attack") }, ends);
            Assert.True(events.IsPlaying("run"));
        }

        [Fact]
        public void DestroyEffectHidesOrDestroysItsObjectAfterItsTimeAndCallsBack()
        {
            var shown = new GameObject("hit").AddComponent<destroyEffect>();
            shown.time = 0.5f;
            shown.closeOnly = true;
            int ended = 0;
            shown.destroyEnd = () => ended++;
            var gone = new GameObject("cast").AddComponent<destroyEffect>();
            gone.time = 0.5f;
            float start = Time.time;

            RunUntil(() => !shown.gameObject.activeSelf, 100);
            Assert.Equal(1, ended);
            Assert.InRange(Time.time - start, 0.5f, 0.6f);
            RunUntil(() => gone == null, 5);
            Assert.True(gone == null);
            Assert.True(shown != null);
        }
    }
}
