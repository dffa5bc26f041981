/*
 * Engine-level tests of characters and their effects: animation end events, timed destroyEffect
 * objects, portals that move the local group, the attack range quad, audio driven from Lua,
 * barrier walls, fashion bodies with weapons, and the shadow mesh. Each test instance builds a
 * CoroutineDriver and registers one AnimationEnd handler that records the target and clip name of
 * each end into ends. Dispose unregisters that handler before the base disposal. Frames are
 * stepped with RunUntil or PlayerLoop.RunFrame, and files are written under temp, with
 * Application.dataPath pointed there, for the loaders to find.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using SLua;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class CharacterTests : EngineTest
    {
        /// <summary>
        /// Each pair is the event target and the clip name of one AnimationEnd event, in the order
        /// the events fired.
        /// </summary>
        readonly List<KeyValuePair<object, string>> ends = new List<KeyValuePair<object, string>>();

        public CharacterTests()
        {
            new GameObject("driver").AddComponent<VeldaVel.Res.CoroutineDriver>();
            // Handlers left from other tests are cleared first, so only this instance's handler
            // records ends.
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
            // The clips last 0.4 s for run and 0.5 s for attack.
            anim.AddClip(new AnimationClip { name = "run", length = 0.4f }, "run");
            anim.AddClip(new AnimationClip { name = "attack", length = 0.5f }, "attack");
            return model;
        }

        [Fact]
        public void AClipEndFiresAnimationEndOnceAndLoopsRunOn()
        {
            GameObject model = Model();
            // The copy gets its own AnimationEvents below, so the single end expected later shows
            // that the copy does not report ends for the original.
            GameObject other = Object.Instantiate(model);
            AnimationEvents events = AnimationEvents.Get(model);
            AnimationEvents.Get(other);
            Assert.True(events.HasClip("attack"));
            Assert.False(events.HasClip("die"));

            Assert.True(events.Play("run"));
            Assert.True(events.Play("attack"));
            // The frames run long enough for attack to finish once. Only that one end is recorded,
            // and run is still playing afterwards.
            RunUntil(() => false, 40);
            Assert.Equal(new[] { new KeyValuePair<object, string>(events, "attack") }, ends);
            Assert.False(events.IsPlaying("attack"));
            Assert.True(events.IsPlaying("run"));

            ends.Clear();
            events.CrossFade("attack");
            // Stopping the cross-faded attack fires its end at once, with no frame run in between,
            // and leaves run playing.
            events.Stop("attack");
            Assert.Equal(new[] { new KeyValuePair<object, string>(events, "attack") }, ends);
            Assert.True(events.IsPlaying("run"));
        }

        [Fact]
        public void DestroyEffectHidesOrDestroysItsObjectAfterItsTimeAndCallsBack()
        {
            // This effect hides its object and calls back after 0.5 s, because closeOnly is set.
            var shown = new GameObject("hit").AddComponent<destroyEffect>();
            shown.time = 0.5f;
            shown.closeOnly = true;
            int ended = 0;
            shown.destroyEnd = () => ended++;
            // Without closeOnly, this effect's object is destroyed instead.
            var gone = new GameObject("cast").AddComponent<destroyEffect>();
            gone.time = 0.5f;
            float start = Time.time;

            RunUntil(() => !shown.gameObject.activeSelf, 100);
            Assert.Equal(1, ended);
            // The hiding is expected between 0.5 s and 0.6 s after the start.
            Assert.InRange(Time.time - start, 0.5f, 0.6f);
            RunUntil(() => gone == null, 5);
            // Unity's == null is true for the destroyed component, while the hidden one still
            // exists.
            Assert.True(gone == null);
            Assert.True(shown != null);
        }
            /// <summary>
            /// Adds a Role in the given group at the given position.
            /// </summary>
            static Role Spawn(string name, int group, Vector3 position)
        {
            var role = new GameObject(name).AddComponent<Role>();
            role.group = group;
            role.transform.position = position;
            return role;
        }

        [Fact]
        public void TheMainRoleSteppingIntoAPortalMovesTheLocalGroupToTheLinksEnd()
        {
            var level = new GameObject("level").AddComponent<Level>();
            level.enabled = false;
            new GameObject("portal").transform.SetParent(level.transform, false);
            new GameObject("offmeshlink").transform.SetParent(level.transform, false);
            // The link starts at (5, 0, 0) and ends at (40, 0, 0) facing 90 degrees about y.
            var link = new GameObject("gate").AddComponent<OffMeshLink>();
            link.transform.SetParent(level.GetOffMeshLinkHolder(), false);
            link.transform.position = new Vector3(5, 0, 0);
            link.endTransform = new GameObject("end").transform;
            link.endTransform.position = new Vector3(40, 0, 0);
            link.endTransform.localEulerAngles = new Vector3(0, 90, 0);
            Transform camera = Luncher.sceneCameraTransform;

            Portal portal = Portal.Create(level.GetPortalHolder());
            // The portal looks up its link by the name gate.
            portal.link = Portal.FindOffMeshLink(level, "gate", true);
            Assert.False(link.activated);
            Role main = Spawn("main", Role.local_group, Vector3.zero);
            main.ismain = true;
            Role boss = Spawn("boss", Role.local_group, new Vector3(-3, 0, 0));
            boss.isboss = true;
            Role other = Spawn("other", Role.local_group + 1, new Vector3(-6, 0, 0));
            // After three frames the link is activated and the main role has not moved from the
            // origin.
            RunUntil(() => false, 3);
            Assert.True(link.activated);
            Assert.Equal(Vector3.zero, main.lastPosition);

            // Moving main to (4, 0, 1) puts it about 1.41 from the link's start, and one frame
            // then carries out the move.
            main.cachedTransform.position = new Vector3(4, 0, 1);
            PlayerLoop.RunFrame(0.02f);
            // Main lands within 2 of the link's end, while the boss lands exactly on it and takes
            // the 90 degree yaw.
            Assert.InRange(Vector3.Distance(main.lastPosition, link.endTransform.position), 0f, 2f);
            Assert.Equal(link.endTransform.position, boss.lastPosition);
            Assert.Equal(90f, boss.cachedTransform.localEulerAngles.y, 3);
            // A role of another group is not moved.
            Assert.Equal(new Vector3(-6, 0, 0), other.lastPosition);
            // The camera, less Level.CameraOffset, sits about 3 from the main role's new position.
            Assert.InRange(Vector3.Distance(camera.localPosition - Level.CameraOffset, main.lastPosition), 2.99f, 3.01f);

            // Destroying the portal deactivates its link on the next frame.
            Object.Destroy(portal.gameObject);
            PlayerLoop.RunFrame(0.02f);
            Assert.False(link.activated);
        }
            [Fact]
        public void TheAttackRangeIsAQuadUnderTheRoleWithTheRangeMaterial()
        {
            Role role = Spawn("hero", 0, new Vector3(1, 0, 1));
            CastDistance range = CastDistance.Get(role);
            // A distance of 2 gives a quad with a half-size of 2 around the role.
            range.SetCastDistance(2);
            var renderer = range.GetComponent<MeshRenderer>();
            // The loop waits until the renderer exists and its material uses the attack range
            // shader.
            RunUntil(() => (renderer = range.GetComponent<MeshRenderer>()) != null && renderer.sharedMaterial.shader.name == "Custom/AttackRangeEffect", 20);

            Assert.Same(role.cachedTransform, range.transform.parent);
            // Get returns the existing range rather than making a second one.
            Assert.Same(range, CastDistance.Get(role));
            Assert.Equal(9, range.gameObject.layer);
            Assert.True(renderer.enabled);
            // The corners lie at plus and minus 2 on x and z in the role's local space, on y 0.
            Assert.Equal(new[] { new Vector3(-2, 0, -2), new Vector3(-2, 0, 2), new Vector3(2, 0, 2), new Vector3(2, 0, -2) }, range.GetComponent<MeshFilter>().sharedMesh.vertices);
            // A distance of 0 hides the quad instead of removing it.
            range.SetCastDistance(0);
            Assert.False(renderer.enabled);
        }
            [Fact]
        public void LuaPlaysEffectsAndTheBackgroundUnderTheirFlags()
        {
            Application.dataPath = temp;
            Directory.CreateDirectory(Path.Combine(temp, "Resources", "Sound"));
            File.WriteAllBytes(Path.Combine(temp, "Resources", "Sound", "hit.wav"), new byte[0]);
            File.WriteAllBytes(Path.Combine(temp, "Resources", "Sound", "town.ogg"), new byte[0]);
            using var lua = new LuaSvr().luaState;
            // Lua turns on both flags, plays town as the background, mutes it, and plays hit at
            // volume 0.5 with a callback that stores the playing source in the global played.
            lua.doString(@"
                audio = AudioManager.singleton()
                audio:setEffFlag(true) audio:setBgFlag(true)
                audio:playBg('Sound/town')
                audio:setBgMute(true)
                audio:playEff('Sound/hit', 0.5, 0, function(source) played = source end)");

            var effect = (AudioSource)lua.doString("return played");
            Assert.Equal("hit", effect.clip.name);
            Assert.Equal(0.5f, effect.volume);
            // The background source sits on the AudioManager object and is expected to be playing,
            // looping and muted.
            var bg = GameObject.Find("AudioManager").GetComponent<AudioSource>();
            Assert.Equal("town", bg.clip.name);
            Assert.True(bg.isPlaying && bg.loop && bg.mute);

            // After both flags are turned off, a further playEff and an update run while effects
            // are disabled.
            lua.doString("audio:setBgFlag(false) audio:setEffFlag(false) audio:playEff('Sound/hit') audio:update()");
            RunUntil(() => false, 5);
            Assert.False(bg.isPlaying);
            // The flags read false both through getBgFlag and through the effFlag field.
            Assert.Equal(false, lua.doString("return audio:getBgFlag()"));
            Assert.Equal(false, lua.doString("return audio.effFlag"));
            // The manager's object carries a single AudioSource after the effect played while
            // disabled.
            Assert.Single(bg.GetComponents<AudioSource>());

            lua.doString("audio:setEffFlag(true) audio:setBgFlag(true)");
            // Turning the flags back on restarts the background within 20 frames.
            Assert.True(RunUntil(() => bg.isPlaying, 20));
        }
        [Fact]
        public void ALuaCoroutineYieldsOnA3DEffectUntilItHasPlayed()
        {
            Application.dataPath = temp;
            Directory.CreateDirectory(Path.Combine(temp, "Resources", "Sound"));
            File.WriteAllBytes(Path.Combine(temp, "Resources", "Sound", "bell.wav"), new byte[0]);
            using var lua = new LuaSvr().luaState;
            // The coroutine yields on the value play3DEff returns, so rung is only set once Yield
            // resumes.
            lua.doString(@"
                bell = UnityEngine.GameObject('bell')
                coroutine.wrap(function() Yield(AudioManager.singleton():play3DEff('Sound/bell', bell)) rung = true end)()");

            Assert.True(RunUntil(() => lua.doString("return rung") is true, 5));
            // The 3D source is added on the target object itself, with the bell clip.
            Assert.Equal("bell", GameObject.Find("bell").GetComponent<AudioSource>().clip.name);
        }
            [Fact]
        public void ABarrierIsAWallOfSevenUnitSegmentsCentredOnIt()
        {
            Barrier barrier = Barrier.Create(null);
            // A width of 15 yields three 7-unit segments centred at -7, 0 and 7, so the wall spans
            // 21.
            barrier.width = 15;
            PlayerLoop.RunFrame(0.02f);

            Transform body = barrier.cachedTransform.Find("body");
            var xs = new List<float>();
            foreach (Transform segment in body)
            {
                xs.Add(segment.localPosition.x);
                // Each segment sits at z 0.75, which is half the depth of 1.5 in size, on layer
                // 11.
                Assert.Equal(0.75f, segment.localPosition.z);
                Assert.Equal(11, segment.gameObject.layer);
            }
            Assert.Equal(new[] { -7f, 0f, 7f }, xs);
            Assert.Equal(new Vector3(21, 3, 1.5f), barrier.size);
        }

        [Fact]
        public void AFashionBodyGetsItsWeaponUnderItsPartsAndIsHandedBack()
        {
            Application.dataPath = temp;
            Directory.CreateDirectory(Path.Combine(temp, "Resources", "Anim"));
            // Text prefabs for the model and the weapon are written into the temporary Resources
            // folder that the rows below name.
            File.WriteAllText(Path.Combine(temp, "Resources", "Anim", "hero1.prefab"), ".: Animation\nBip01/hand\n");
            File.WriteAllText(Path.Combine(temp, "Resources", "Anim", "sword1.prefab"), "blade\n");
            // The rows chain role show 101 to model 7 at path hero1, and fashion 55 to the weapon
            // sword1.
            TypeRoleShowMgr.It.LuaValue[101] = new TypeRoleShow { id = 101, module_id = 7 };
            TypeModelMgr.It.LuaValue[7] = new TypeModel { id = 7, model_path = "hero1" };
            TypeFashionShowMgr.It.LuaValue[55] = new TypeFashionShow { id = 55, weapon = "sword1" };
            PlayerLoop.RunFrame(0.02f);

            GameObject body = null;
            // The body arrives through the callback, so the test waits for it.
            CharacterFashion.getFashionBody(101, null, obj => body = obj, 55);
            Assert.True(RunUntil(() => body != null, 10));
            Transform parts = body.transform.Find(CharacterFashion.mPartsSig);
            Assert.Equal(10, body.layer);
            // The body and the weapon instantiated under its parts are both on layer 10.
            Assert.Equal(10, parts.Find("sword1(Clone)/blade").gameObject.layer);

            var bones = new Dictionary<string, Transform>();
            // FillBonesDict is private and static, so it is called by reflection. It keys the
            // Bip01/hand transform by its last name, hand.
            typeof(CharacterFashion).GetMethod("FillBonesDict", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { body.transform, bones });
            Assert.Same(body.transform.Find("Bip01/hand"), bones["hand"]);

            // clearFashion removes the parts child from the body.
            CharacterFashion.clearFashion(body);
            Assert.Null(body.transform.Find(CharacterFashion.mPartsSig));
        }

        // The rows of a table that the update server ships.
        static T[] Shipped<T>(string table)
        {
            // Rows are read from the JSON table under Www/Android/lua/__AutoGenerate and mapped
            // with LitJson.
            return LitJson.JsonMapper.ToObject<T[]>(File.ReadAllText(Path.Combine(Www, "Android", "lua", "__AutoGenerate", table + ".txt")));
        }

        [Fact]
        public void AHeroFromARoomItemGetsItsBodyAndWeaponUnderItsParts()
        {
            // All shipped rows are loaded into the managers so that CreateHero can resolve type 1
            // and fashion 1.
            foreach (TypeRoleShow row in Shipped<TypeRoleShow>("TypeRoleShow")) TypeRoleShowMgr.It.LuaValue[row.id] = row;
            foreach (TypeModel row in Shipped<TypeModel>("TypeModel")) TypeModelMgr.It.LuaValue[row.id] = row;
            foreach (TypeFashionShow row in Shipped<TypeFashionShow>("TypeFashionShow")) TypeFashionShowMgr.It.LuaValue[row.id] = row;
            new GameObject("level").AddComponent<Level>().treePath = "level/level_normal";
            PlayerLoop.RunFrame(0.02f);
            Role hero = null;
            try
            {
                Level.scene.CreateHero(new LevelConfig.HeroItem { typeid = 1, fashionID = 1, object_id = 3 }, 0, role => hero = role);
                Assert.True(RunUntil(() => hero != null, 10));
            }
            finally
            {
                // Only row 1 of each table is removed afterwards.
                TypeRoleShowMgr.It.LuaValue.Remove(1);
                TypeModelMgr.It.LuaValue.Remove(1);
                TypeFashionShowMgr.It.LuaValue.Remove(1);
            }
            Assert.True(hero.isVisible);
            Assert.Same(hero.cachedTransform, hero.bodyObj.transform.parent);
            // The weapon of fashion 1 is expected under the parts as weapon_1(Clone).
            Assert.NotNull(hero.bodyObj.transform.Find(CharacterFashion.mPartsSig + "/weapon_1(Clone)"));
            Assert.NotNull(hero.bodyObj.GetComponent<AnimationEvents>());
        }

        static int ShadowCount(CharacterShadow shadow)
        {
            // The private list of roles that the shadow tracks is read by reflection, and its size
            // is the count.
            var roles = (BetterList<Role>)typeof(CharacterShadow).GetField("m_CharacterIndexs", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(shadow);
            return roles.size;
        }

        [Fact]
        public void ShadowsAreQuadsUnderTheVisibleRolesAndAHiddenOneIsDropped()
        {
            var roles = new List<Role>();
            for (int i = 0; i < 4; i++)
            {
                // Roles stand at x = 0, 10, 20 and 30. Role 0 is a hero and the rest are monsters,
                // and only the first three bodies are active.
                Role role = Spawn("role" + i, 0, new Vector3(i * 10, 0, 0));
                role.type = i == 0 ? eRoleType.TYPE_HERO : eRoleType.TYPE_MONSTER;
                role.bodyObj = new GameObject("body");
                role.bodyObj.transform.SetParent(role.transform, false);
                role.bodyObj.SetActive(i < 3);
                roles.Add(role);
            }
            // The medium quality leaves out the main role only; the level starts the shadows when its
            // load ends, and they are set up before the shipped atlas's sprites load.
            GTQuality.singleton().set(GTQuality.Type.Medium);
            var level = new GameObject("level").AddComponent<Level>();
            level.enabled = false;
            level.isLoadEnd = true;
            // The shadow object is found by name once the level, with its load ended, has started
            // the shadows.
            CharacterShadow shadow = GameObject.Find("CharacterShadow").GetComponent<CharacterShadow>();

            Mesh mesh = shadow.GetComponent<MeshFilter>().sharedMesh;
            // Three quads give 12 vertices and 18 triangle indices. The hero's quad reaches 0.65
            // from its centre, and the third role's quad, at x = 20, reaches 0.5.
            Assert.True(RunUntil(() => mesh.vertices.Length == 12, 10));
            Assert.Equal(18, mesh.triangles.Length);
            Assert.Equal(new Vector3(-0.65f, 0, -0.65f), mesh.vertices[0]);
            Assert.Equal(new Vector3(20.5f, 0, 0.5f), mesh.vertices[10]);
            Assert.Equal(new Vector2(0.5f, 1f), mesh.uv[4]);

            roles[1].bodyObj.SetActive(false);
            EventManager.FireEvent(ClientEvent.Create(EventID.BodyHide, roles[1]));
            // After role 1's body is hidden and BodyHide fires, two quads remain and role 2's
            // corner moves from index 10 to index 6.
            PlayerLoop.RunFrame(0.02f);
            Assert.Equal(8, mesh.vertices.Length);
            Assert.Equal(new Vector3(20.5f, 0, 0.5f), mesh.vertices[6]);

            Object.Destroy(shadow.gameObject);
            PlayerLoop.RunFrame(0.02f);
            roles[3].bodyObj.SetActive(true);
            EventManager.FireEvent(ClientEvent.Create(EventID.RoleCreate, roles[3]));
            // The destroyed shadow does not take up role 3 when RoleCreate fires, so its count
            // stays at 2.
            Assert.Equal(2, ShadowCount(shadow));
            // Low is set at the end so that the Medium quality does not carry into later tests.
            GTQuality.singleton().set(GTQuality.Type.Low);
        }
    }
}
