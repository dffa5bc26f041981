/*
 * Checks how the static EventManager delivers events. Handlers registered for an event ID get the
 * fired ClientEvent with the values set on it. Handlers that were removed or cleared get nothing.
 * A handler bound to a target object runs only for events created with that same object.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class EventTests
    {
        [Fact]
        public void RegisteredHandlersGetTheEventWithItsParameters()
        {
            // EventManager is reached through static calls, so handlers left by earlier tests
            // could still be registered; clearing the ID first keeps them out of the checks.
            EventManager.UnRegisterAll(EventID.GuideControl);
            bool control = false;
            Vector3 dir = Vector3.zero;
            int other = 0;
            EventManager.Handler handler = e => { control = e.GetBoolean(NameID.name); dir = e.GetVector3(NameID.widget); };
            EventManager.Handler unregistered = e => other++;
            EventManager.RegisterEvent(EventID.GuideControl, handler);
            EventManager.RegisterEvent(EventID.GuideControl, unregistered);
            // Removing the second handler right after adding it shows that UnRegisterEvent drops
            // only that one handler, so other stays 0 below.
            EventManager.UnRegisterEvent(EventID.GuideControl, unregistered);

            EventManager.FireEvent(ClientEvent.Create(EventID.GuideControl).Set(NameID.name, true).Set(NameID.widget, new Vector3(1, 2, 3)));
            Assert.True(control);
            Assert.Equal(new Vector3(1, 2, 3), dir);
            Assert.Equal(0, other);

            EventManager.UnRegisterAll(EventID.GuideControl);
            // After UnRegisterAll no handler runs, so control keeps the true from the first fire
            // instead of taking this false.
            EventManager.FireEvent(ClientEvent.Create(EventID.GuideControl).Set(NameID.name, false));
            Assert.True(control);
        }

        [Fact]
        public void HandlersWithATargetGetOnlyItsEvents()
        {
            EventManager.UnRegisterAll(EventID.NavigationStop);
            object mine = new object();
            int got = 0;
            EventManager.RegisterEvent(EventID.NavigationStop, e => got++, mine);
            // This event carries a fresh object rather than mine, so only the next fire counts and
            // got ends at 1.
            EventManager.FireEvent(ClientEvent.Create(EventID.NavigationStop, new object()));
            EventManager.FireEvent(ClientEvent.Create(EventID.NavigationStop, mine));
            Assert.Equal(1, got);
        }
    }
}
