/*
 * Tests the joystick through simulated mouse input, with one 0.02 s frame per touch. Each test
 * runs in normal battle mode, with a listener that records the widget vector of every JoyStick
 * event. Dispose releases the button and resets the mode so that state does not leak into the next
 * test. Cases cover dragging and releasing, routing to the network client in realtime PvP, the
 * level pushing the stick forward, guided control and reading the position.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // The joystick on a 1280x720 screen: its touch area covers the lower part of the screen.
    public class UIStickTests : EngineTest
    {
        readonly List<Vector3> dirs = new List<Vector3>();

        public UIStickTests()
        {
            Level.battle_mode = eBattleMode.BATTLE_NORMAL;
            // Earlier listeners are removed first so that dirs sees only this test's events.
            EventManager.UnRegisterAll(EventID.JoyStick);
            EventManager.RegisterEvent(EventID.JoyStick, e => dirs.Add(e.GetVector3(NameID.widget)));
        }

        public override void Dispose()
        {
            Input.SetMouseButton(0, false);
            Level.battle_mode = eBattleMode.BATTLE_NONE;
            base.Dispose();
        }

        static void Touch(bool down, float x, float y)
        {
            Input.mousePosition = new Vector3(x, y);
            Input.SetMouseButton(0, down);
            PlayerLoop.RunFrame(0.02f);
        }

        static void Drag(float y, params float[] xs)
        {
            foreach (float x in xs) Touch(true, x, y);
        }

        static void GuideControl(bool control)
        {
            EventManager.FireEvent(ClientEvent.Create(EventID.GuideControl).Set(NameID.name, control));
        }

        [Fact]
        public void ADragToTheRightFiresJoyStickToTheRightAndTheReleaseStopsIt()
        {
            new GameObject("level").AddComponent<Level>().InstallStick();
            PlayerLoop.RunFrame(0.02f);
            // The touch is held at y = 300 and moves right from 640 to 740. The last vector is
            // expected to point along +x with no z part.
            Drag(300f, 640f, 660f, 700f, 740f);
            Assert.True(dirs.Last().x > 0.99f, dirs.Last().ToString());
            Assert.Equal(0f, dirs.Last().z, 3);
            Touch(false, 740f, 300f);
            // Releasing fires a zero vector and hides the stick.
            Assert.Equal(Vector3.zero, dirs.Last());
            Assert.False(UIStick.IsVisible());
        }

        [Fact]
        public void InRealtimePvpTheDirectionGoesToTheKcpClientInstead()
        {
            Level.battle_mode = eBattleMode.BATTLE_REALTIMEPVP;
            var net = new List<Vector3>();
            new GameObject("kcp").AddComponent<Network.KcpClient>();
            // In realtime PvP the direction is expected on the network client's JoyStick_Net
            // event, and none arrives on the JoyStick event.
            Network.KcpClient.instance.systemMSG.BindingEvent(Network.SystemMSG.EventID.JoyStick_Net, e => net.Add((Vector3)e.data));
            UIStick stick = UIStick.Intance;
            PlayerLoop.RunFrame(0.02f);
            Drag(300f, 640f, 660f, 700f);
            Assert.True(net.Last().x > 0.99f, net.Last().ToString());
            Assert.Empty(dirs);
        }

        [Fact]
        public void TheLevelPushesTheStickForwardKeepingTheSidewaysDragWithinTheLimit()
        {
            var level = new GameObject("level").AddComponent<Level>();
            level.InstallStick();
            PlayerLoop.RunFrame(0.02f);
            level.PushJoyStickFoward(2f, 1f);
            // With no drag, a push of 2 is expected as (0, 0, -2).
            Assert.Equal(new Vector3(0f, 0f, -2f), dirs.Last());
            Drag(300f, 640f, 660f, 700f);
            level.PushJoyStickFoward(2f, 0.5f);
            // After a rightward drag the x part is about 1, and the limit of 0.5 caps it to 0.5.
            Assert.Equal(new Vector3(0.5f, 0f, -2f), dirs.Last());
        }

        [Fact]
        public void GuidedControlDisablesTheStickAndAReleaseMeanwhileEndsThePress()
        {
            UIStick stick = UIStick.Intance;
            PlayerLoop.RunFrame(0.02f);
            Drag(300f, 640f, 660f);
            GuideControl(true);
            Drag(300f, 700f, 740f);
            // While guided control is on, every recorded event carries a zero vector.
            Assert.All(dirs, d => Assert.Equal(Vector3.zero, d));
            Touch(false, 740f, 300f);
            GuideControl(false);
            PlayerLoop.RunFrame(0.02f);

            dirs.Clear();
            Drag(10f, 640f, 700f, 760f);
            Assert.Empty(dirs);
        }

        [Fact]
        public void ItsPositionIsReadInTheScreenPixelsItIsSetIn()
        {
            UIStick stick = UIStick.Intance;
            stick.Pos = new Vector3(200f, 150f, 0f);
            Assert.Equal(200f, stick.Pos.x, 2);
            Assert.Equal(150f, stick.Pos.y, 2);
        }
    }
}
