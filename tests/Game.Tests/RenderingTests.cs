/*
 * Drives weapon-fire effects, sound, building destruction, fog of war and several scene renderers
 * through short engine runs, then checks the state each one leaves behind. Most tests start a
 * combat with CombatTests.Launch or the game with StartTests.StartGame, build the scene objects
 * they need by hand, advance time with Engine.Frame or Engine.RunUntil, and assert on
 * message-center messages, AkSoundEngine queries and component fields. The helpers AttachEffect,
 * OneShot, Spawn and BuildBuilding assemble a weapon representation with its effect, a one-hit
 * WeaponHitInfo, an activated prefab copy and a destructible building. Subscribers only collect
 * messages into local lists or flags, so the order of assertions around each RunUntil call is what
 * pins down when each message arrives.
 */
using System.Collections.Generic;
using System.Linq;
using BattleTech;
using BattleTech.Framework;
using BattleTech.Rendering;
using BattleTech.Rendering.Mood;
using BattleTech.Rendering.MechCustomization;
using FogOfWar;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;
using ZENVORIA.Util;

namespace Game.Tests
{
    /// <summary>
    /// Weapon-fire effects, audio, destruction and the scene renderers' state: each run on the
    /// engine stand-in as the game joins them, in a small combat launched from the shipped defs.
    /// </summary>
    public class RenderingTests
    {
        /// <summary>
        /// The weapon's scene object as its prefab would hold it: a WeaponRepresentation with the
        /// effect on a child and the projectile prefab (for a laser, the beam's LineRenderer).
        /// </summary>
        private static T AttachEffect<T>(Weapon weapon, Vector3 muzzle, GameObject projectilePrefab) where T : WeaponEffect
        {
            // The parent stands at the muzzle point the caller passes, and its transform goes to
            // rep.Init below; the tests pass a point 8 units above the attacker.
            GameObject parent = new GameObject("mech_arm");
            parent.transform.position = muzzle;
            GameObject repObject = new GameObject("weapon_" + weapon.Name);
            WeaponRepresentation rep = repObject.AddComponent<WeaponRepresentation>();
            GameObject effectObject = new GameObject("effect");
            // With worldPositionStays false the child keeps a zero local offset, so the effect
            // sits exactly on the representation object.
            effectObject.transform.SetParent(repObject.transform, false);
            T effect = effectObject.AddComponent<T>();
            // The projectile prefab may be null, as the autocannon tests pass; they give the
            // returned effect its bulletPrefab instead.
            effect.projectilePrefab = projectilePrefab;
            // The weapon gets its representation before Init runs; the tests later reach the same
            // object through weapon.weaponRep.gameObject and expect the sounds to play there.
            weapon.componentRep = rep;
            rep.Init(weapon, parent.transform, true, "arm", weapon.Location);
            return effect;
        }

        /// <summary>
        /// Builds the hit info for a single hit: slot 0 of the hit arrays gets the armor location
        /// and the target's current position. The sequenceId passed here comes back in the impact
        /// and weapon-complete messages, which lets the tests check it against 42 and 9.
        /// </summary>
        private static WeaponHitInfo OneShot(Mech attacker, ICombatant target, int sequenceId, int location)
        {
            WeaponHitInfo hitInfo = new WeaponHitInfo(7, sequenceId, 0, 0, attacker.GUID, target.GUID, 1);
            hitInfo.hitLocations[0] = location;
            hitInfo.hitPositions[0] = target.CurrentPosition;
            return hitInfo;
        }

        [Fact]
        public void ALaserRunsItsStatesPostsItsSoundsAndReportsTheHitToTheAttackSequence()
        {
            // First throws if the first player mech carries no laser, so the test depends on the
            // shipped loadout.
            CombatTests.Battle battle = CombatTests.Launch();
            Mech attacker = battle.MechsOf(battle.Player)[0];
            Mech target = battle.MechsOf(battle.Enemy)[0];
            Weapon laser = attacker.Weapons.First(w => w.Type == WeaponType.Laser);
            GameObject beam = new GameObject("beam");
            beam.AddComponent<LineRenderer>();
            // The beam object with a LineRenderer is the projectile prefab; the test later looks
            // for a LineRenderer on any object other than this prefab, so it expects the effect to
            // make its own copy.
            LaserEffect effect = AttachEffect<LaserEffect>(laser, attacker.CurrentPosition + new Vector3(0f, 8f, 0f), beam);
            // Short timings let each phase finish well inside the 200-frame limits of the RunUntil
            // calls below.
            effect.preFireDuration = 0.1f;
            effect.projectileSpeed = 0.3f;
            effect.beamStartSFX = "laser_start";
            effect.beamStopSFX = "laser_stop";
            effect.weaponImpactType = "laser";
            // Subscribers only collect messages; their counts before and after each wait show when
            // an impact or a completion is sent.
            List<AttackSequenceImpactMessage> impacts = new List<AttackSequenceImpactMessage>();
            List<AttackSequenceWeaponCompleteMessage> completes = new List<AttackSequenceWeaponCompleteMessage>();
            battle.Combat.MessageCenter.AddSubscriber(MessageCenterMessageType.OnAttackSequenceImpact, m => impacts.Add((AttackSequenceImpactMessage)m));
            battle.Combat.MessageCenter.AddSubscriber(MessageCenterMessageType.OnAttackSequenceWeaponComplete, m => completes.Add((AttackSequenceWeaponCompleteMessage)m));
            GameObject weaponObject = laser.weaponRep.gameObject;

            // Right after Fire the effect must be in PreFiring with exactly one event playing on
            // the weapon object and no impact yet, so the hit is not reported at fire time.
            effect.Fire(OneShot(attacker, target, 42, (int)ArmorLocation.CenterTorso));

            Assert.Equal(WeaponEffect.WeaponEffectState.PreFiring, effect.CurrentState);
            Assert.Equal(1, AkSoundEngine.GetPlayingCount(weaponObject));
            Assert.Empty(impacts);

            // The impact arrives while the beam is still Firing and carries sequence id 42, hit
            // index 0 and the laser's per-shot damage adjusted for the attacker's occupied design
            // mask.
            Engine.RunUntil(() => impacts.Count > 0, 200);
            Assert.Equal(WeaponEffect.WeaponEffectState.Firing, effect.CurrentState);
            AttackSequenceImpactMessage impact = Assert.Single(impacts);
            Assert.Equal(42, impact.hitInfo.attackSequenceId);
            Assert.Equal(0, impact.hitIndex);
            Assert.Equal(laser.DamagePerShotAdjusted(attacker.occupiedDesignMask), impact.hitDamage);
            // The beam's copy is the LineRenderer not on the prefab: its end point, position 1,
            // must lie within 15 units of the target, and the copy carries the metal surface
            // switch and the laser weapon-type switch.
            GameObject projectile = Object.FindObjectsOfType<LineRenderer>().Select(l => l.gameObject).First(g => g != beam);
            Assert.True(Vector3.Distance(projectile.GetComponent<LineRenderer>().GetPosition(1), target.CurrentPosition) < 15f);
            Assert.Equal("AudioSwitch_surface_type_metal", AkSoundEngine.GetSwitchName("AudioSwitchList_surface_type", projectile));
            Assert.Equal("AudioSwitch_weapon_type_laser", AkSoundEngine.GetSwitchName("AudioSwitchList_weapon_type", projectile));
            // No weapon-complete message yet: completion must wait for the beam to finish, after
            // the impact.
            Assert.Empty(completes);

            // Once Complete, the effect reports FiringComplete, exactly one complete message with
            // id 42 has arrived, and the impact was not sent a second time.
            Engine.RunUntil(() => effect.CurrentState == WeaponEffect.WeaponEffectState.Complete, 200);
            Assert.Equal(WeaponEffect.WeaponEffectState.Complete, effect.CurrentState);
            Assert.True(effect.FiringComplete);
            AttackSequenceWeaponCompleteMessage complete = Assert.Single(completes);
            Assert.Equal(42, complete.sequenceId);
            Assert.Single(impacts);
        }

        [Fact]
        public void AnAutocannonFliesItsBulletToTheTargetAndReportsTheWeaponsDamageOnce()
        {
            // Needs an autocannon on the first player mech; First throws otherwise.
            CombatTests.Battle battle = CombatTests.Launch();
            Mech attacker = battle.MechsOf(battle.Player)[0];
            Mech target = battle.MechsOf(battle.Enemy)[0];
            Weapon cannon = attacker.Weapons.First(w => w.Type == WeaponType.Autocannon);
            // The bullet prefab holds a BulletEffect at speed 200 and is added to the pool under
            // its own name; the BallisticEffect receives it through bulletPrefab, not
            // projectilePrefab.
            GameObject bulletPrefab = new GameObject("bullet_test");
            bulletPrefab.AddComponent<BulletEffect>().projectileSpeed = 200f;
            battle.Game.DataManager.GameObjectPool.AddPrefabToPool("bullet_test", bulletPrefab);
            BallisticEffect effect = AttachEffect<BallisticEffect>(cannon, attacker.CurrentPosition + new Vector3(0f, 8f, 0f), null);
            effect.bulletPrefab = bulletPrefab;
            effect.preFireDuration = 0.05f;
            effect.shotDelay = 0.1f;
            effect.firstShotSFX = "ac_fire_first";
            List<AttackSequenceImpactMessage> impacts = new List<AttackSequenceImpactMessage>();
            List<AttackSequenceWeaponCompleteMessage> completes = new List<AttackSequenceWeaponCompleteMessage>();
            battle.Combat.MessageCenter.AddSubscriber(MessageCenterMessageType.OnAttackSequenceImpact, m => impacts.Add((AttackSequenceImpactMessage)m));
            battle.Combat.MessageCenter.AddSubscriber(MessageCenterMessageType.OnAttackSequenceWeaponComplete, m => completes.Add((AttackSequenceWeaponCompleteMessage)m));

            effect.Fire(OneShot(attacker, target, 9, (int)ArmorLocation.LeftArm));
            // Single throws if there are zero or several BulletEffects besides the prefab, so one
            // Fire with one hit must spawn exactly one bullet.
            BulletEffect bullet = Object.FindObjectsOfType<BulletEffect>().Single(b => b.gameObject != bulletPrefab);
            // Once the bullet reaches Firing, the first-shot sound must be the one event playing
            // on the cannon's weapon object.
            Engine.RunUntil(() => bullet.CurrentState == WeaponEffect.WeaponEffectState.Firing, 100);
            Assert.Equal(1, AkSoundEngine.GetPlayingCount(cannon.weaponRep.gameObject));
            // The flying round is found by the bullet's name plus _projectile; its distance to the
            // target must shrink between two frames, and no impact is sent while it is still in
            // flight.
            Transform round = GameObject.Find(bullet.name + "_projectile").transform;
            Engine.Frame();
            float before = Vector3.Distance(round.position, target.CurrentPosition);
            Engine.Frame();
            Assert.True(Vector3.Distance(round.position, target.CurrentPosition) < before);
            Assert.Empty(impacts);

            // The whole flight plus delays must fit in 400 frames.
            Engine.RunUntil(() => effect.CurrentState == WeaponEffect.WeaponEffectState.Complete, 400);

            Assert.True(bullet.FiringComplete);
            // The round ends within 15 units of the target with the metal surface switch set on
            // it.
            Assert.True(Vector3.Distance(round.position, target.CurrentPosition) < 15f);
            Assert.Equal("AudioSwitch_surface_type_metal", AkSoundEngine.GetSwitchName("AudioSwitchList_surface_type", round.gameObject));
            AttackSequenceImpactMessage impact = Assert.Single(impacts);
            // The single impact carries per-shot damage times ShotsWhenFired, and exactly one
            // complete message with sequence id 9 follows.
            Assert.Equal(cannon.DamagePerShotAdjusted(attacker.occupiedDesignMask) * cannon.ShotsWhenFired, impact.hitDamage);
            Assert.Equal(9, Assert.Single(completes).sequenceId);
        }

        [Fact]
        public void AShotOfATwoShotAutocannonReportsOneShotsDamage()
        {
            // With ShotsWhenFired set to 2 the single impact must carry one shot's damage, not the
            // per-shot damage times ShotsWhenFired that the previous test checks.
            CombatTests.Battle battle = CombatTests.Launch();
            Mech attacker = battle.MechsOf(battle.Player)[0];
            Mech target = battle.MechsOf(battle.Enemy)[0];
            Weapon cannon = attacker.Weapons.First(w => w.Type == WeaponType.Autocannon);
            // Setting the stat changes the ShotsWhenFired value the weapon reports.
            cannon.StatCollection.Set<int>("ShotsWhenFired", 2);
            GameObject bulletPrefab = new GameObject("bullet_test");
            bulletPrefab.AddComponent<BulletEffect>().projectileSpeed = 200f;
            battle.Game.DataManager.GameObjectPool.AddPrefabToPool("bullet_test", bulletPrefab);
            BallisticEffect effect = AttachEffect<BallisticEffect>(cannon, attacker.CurrentPosition + new Vector3(0f, 8f, 0f), null);
            effect.bulletPrefab = bulletPrefab;
            effect.preFireDuration = 0.05f;
            effect.shotDelay = 0.1f;
            List<AttackSequenceImpactMessage> impacts = new List<AttackSequenceImpactMessage>();
            battle.Combat.MessageCenter.AddSubscriber(MessageCenterMessageType.OnAttackSequenceImpact, m => impacts.Add((AttackSequenceImpactMessage)m));

            effect.Fire(OneShot(attacker, target, 9, (int)ArmorLocation.LeftArm));
            Engine.RunUntil(() => effect.CurrentState == WeaponEffect.WeaponEffectState.Complete, 400);

            // Assert.Single also requires that only one impact message is sent for the one hit.
            Assert.Equal(cannon.DamagePerShotAdjusted(attacker.occupiedDesignMask), Assert.Single(impacts).hitDamage);
        }

        [Fact]
        public void AnAttackOrderPlaysItsWeaponsEffectsAndLandsTheirImpactsBeforeItCompletes()
        {
            CombatTests.Battle battle = CombatTests.Launch();
            Mech attacker = battle.MechsOf(battle.Player)[0];
            Mech target = battle.MechsOf(battle.Enemy)[0];
            // The target's ToHitThisActor stat is set to -20 before the attack; the test later
            // expects five impacts, one beam and four missiles.
            target.StatCollection.Set<float>("ToHitThisActor", -20f);
            Weapon laser = attacker.Weapons.First(w => w.Type == WeaponType.Laser);
            Weapon srm = attacker.Weapons.First(w => w.Type == WeaponType.SRM);
            // Each unit's representation must hold one weapon rep per weapon in the same order, so
            // the weaponRep casts below reach the effects the units' prefabs built.
            Assert.All(battle.Combat.AllActors, unit => Assert.Equal(unit.Weapons, unit.GameRep.weaponReps.Select(rep => rep.weapon)));
            LaserEffect laserEffect = (LaserEffect)laser.weaponRep.weaponEffect;   // from the weapons' prefabs
            MissileLauncherEffect launcher = (MissileLauncherEffect)srm.weaponRep.weaponEffect;
            laserEffect.preFireDuration = 0.1f;
            laserEffect.beamStartSFX = "laser_start";
            List<float> armorAtImpacts = new List<float>();
            bool completed = false;
            // Each impact records the target's summary armor at that moment, or -1 if the attack
            // had already completed, so a late impact shows up in the list as -1.
            battle.Combat.MessageCenter.AddSubscriber(MessageCenterMessageType.OnAttackSequenceImpact, m => armorAtImpacts.Add(completed ? -1f : target.SummaryArmorCurrent));
            battle.Combat.MessageCenter.AddSubscriber(MessageCenterMessageType.OnAttackComplete, m => completed = true);
            float armorBefore = target.SummaryArmorCurrent;
            // The order pairs the one target with the laser and then the SRM; nothing runs until
            // it is published to the stack below.
            AttackStackSequence order = new AttackStackSequence(attacker, new List<KeyValuePair<ICombatant, List<Weapon>>> { new KeyValuePair<ICombatant, List<Weapon>>(target, new List<Weapon> { laser, srm }) }, MeleeAttackType.NotSet, 0, false);

            // After one frame the laser is already PreFiring with its start sound playing, an
            // attack sequence is active, and no damage has been dealt yet.
            battle.Combat.MessageCenter.PublishMessage(new AddSequenceToStackMessage(order));
            Engine.Frame();

            Assert.Equal(WeaponEffect.WeaponEffectState.PreFiring, laserEffect.CurrentState);
            Assert.Equal(1, AkSoundEngine.GetPlayingCount(laser.weaponRep.gameObject));
            Assert.True(battle.Combat.AttackDirector.IsAnyAttackSequenceActive);
            Assert.Empty(armorAtImpacts);
            Assert.Equal(armorBefore, target.SummaryArmorCurrent);

            // When the launcher leaves NotStarted only the beam's impact has landed; the SRM
            // already has sound playing and the order is still on the stack, so the weapons fire
            // one after another.
            Engine.RunUntil(() => launcher.CurrentState != WeaponEffect.WeaponEffectState.NotStarted, 200);
            Assert.True(Assert.Single(armorAtImpacts) < armorBefore);   // the beam's hit
            Assert.True(AkSoundEngine.GetPlayingCount(srm.weaponRep.gameObject) > 0);
            Assert.True(battle.Combat.StackManager.Contains(order));

            // One more frame after OnAttackComplete before the director and the stack are checked.
            Engine.RunUntil(() => completed, 600);
            Engine.Frame();
            // Five entries recorded before completion; armor at the last impact is below the first
            // and equals the armor left at the end, so no damage lands after the last impact
            // message.
            Assert.Equal(5, armorAtImpacts.Count);   // one beam, four missiles, all before the end
            Assert.True(armorAtImpacts[4] < armorAtImpacts[0]);
            Assert.Equal(armorAtImpacts[4], target.SummaryArmorCurrent);
            // After completion the launcher is Complete, no sequence is active and the order is
            // off the stack.
            Assert.Equal(WeaponEffect.WeaponEffectState.Complete, launcher.CurrentState);
            Assert.False(battle.Combat.AttackDirector.IsAnyAttackSequenceActive);
            Assert.False(battle.Combat.StackManager.Contains(order));
        }

        [Fact]
        public void SwitchesAndStatesReachTheSoundEngineAndAnEventsEndComesBack()
        {
            // Uses the started game's music audio object as the target of the mission-status
            // switch.
            StartTests.StartGame();
            GameObject music = WwiseManager.MusicAudioObject.gameObject;
            List<AkCallbackType> ends = new List<AkCallbackType>();
            object cookie = "cookie";
            object seenCookie = null;
            uint seenPlaying = 0;

            // This first call passes true; the later call for the same states, without it, leaves
            // the engine's state as the test set it by hand.
            AudioEventManager.SetMusicState(AudioState_Music_State.badlands_day, AudioSwitch_Mission_Status.ambient, AudioState_Player_State.alive, true);
            // PostEvent with a callback and a cookie returns a playing id; the callback must later
            // see the same cookie object and that id.
            uint playing = WwiseManager.PostEvent("ui_generic_confirm", null, (c, type, info) =>
            {
                ends.Add(type);
                seenCookie = c;
                seenPlaying = ((AkCallbackManager.AkEventCallbackInfo)info).playingID;
            }, cookie);

            // Music and player states are global names, while the mission-status switch is set on
            // the music audio object.
            Assert.Equal("AudioState_Music_State_badlands_day", AkSoundEngine.GetStateName("AudioStateList_Music_State"));
            Assert.Equal("AudioState_Player_State_alive", AkSoundEngine.GetStateName("AudioStateList_Player_State"));
            Assert.Equal("AudioSwitch_Mission_Status_ambient", AkSoundEngine.GetSwitchName("AudioSwitchList_Mission_Status", music));
            Assert.True(AkSoundEngine.IsPlaying(playing));
            Assert.Empty(ends);

            // Within 10 frames the event ends, calling back exactly once with AK_EndOfEvent, and
            // its playing id no longer plays.
            Engine.RunUntil(() => ends.Count > 0, 10);

            Assert.Equal(new[] { AkCallbackType.AK_EndOfEvent }, ends);
            Assert.Same(cookie, seenCookie);
            Assert.Equal(playing, seenPlaying);
            Assert.False(AkSoundEngine.IsPlaying(playing));

            // An unchanged music state is not sent again; a stored one comes back on restore.
            AkSoundEngine.SetState("AudioStateList_Music_State", "AudioState_Music_State_None");
            // The engine was set to None directly, so a SetMusicState matching the states the
            // manager last sent leaves None in place.
            AudioEventManager.SetMusicState(AudioState_Music_State.badlands_day, AudioSwitch_Mission_Status.ambient, AudioState_Player_State.alive);
            Assert.Equal("AudioState_Music_State_None", AkSoundEngine.GetStateName("AudioStateList_Music_State"));
            // StoreMusicState keeps badlands_day and alive; after changing to badlands_night and
            // dead, RestoreMusicState puts both back.
            AudioEventManager.StoreMusicState();
            AudioEventManager.SetMusicState(AudioState_Music_State.badlands_night, AudioSwitch_Mission_Status.ambient, AudioState_Player_State.dead);
            Assert.Equal("AudioState_Player_State_dead", AkSoundEngine.GetStateName("AudioStateList_Player_State"));
            AudioEventManager.RestoreMusicState();
            Assert.Equal("AudioState_Music_State_badlands_day", AkSoundEngine.GetStateName("AudioStateList_Music_State"));
            Assert.Equal("AudioState_Player_State_alive", AkSoundEngine.GetStateName("AudioStateList_Player_State"));
        }

        [Fact]
        public void AOneShotEmitterPlaysItsEventAndGoesBackToThePoolWhenItEnds()
        {
            // The battle is launched only for its audio setup; the emitters below need it.
            CombatTests.Launch();

            // Spawning the glass emitter starts exactly one event on its audio object.
            AudioEmitterObject first = AudioEventManager.SpawnAudioEmitter(AudioEventList_breakable.breakable_glass, new Vector3(5f, 0f, 5f));
            GameObject firstSound = first.audioObject.gameObject;
            Assert.Equal(1, AkSoundEngine.GetPlayingCount(firstSound));
            // When the event ends the emitter gives up its audio object, so audioObject turns null
            // within 10 frames.
            Engine.RunUntil(() => AkSoundEngine.GetPlayingCount(firstSound) == 0 && first.audioObject == null, 10);
            Assert.Null(first.audioObject);
            // The next spawn hands back the same emitter from the pool, active again, with one
            // fresh event playing at the new position.
            AudioEmitterObject second = AudioEventManager.SpawnAudioEmitter(AudioEventList_breakable.breakable_metal, new Vector3(9f, 0f, 9f));

            Assert.Same(first, second);
            Assert.True(second.gameObject.activeSelf);
            Assert.Equal(1, AkSoundEngine.GetPlayingCount(second.audioObject.gameObject));
            Assert.Equal(new Vector3(9f, 0f, 9f), second.audioObject.transform.position);
        }

        /// <summary>
        /// A scene object as the engine loads it: a copy of an inactive prefab, switched on.
        /// </summary>
        private static GameObject Spawn(GameObject prefab, Vector3 position)
        {
            // Instantiating an inactive prefab gives an inactive copy; SetActive(true) then runs
            // its start-up code with the position already set.
            GameObject go = Object.Instantiate(prefab, position, Quaternion.identity);
            go.SetActive(true);
            return go;
        }

        /// <summary>
        /// A building as the scene holds it: a DestructibleObjectGroup over one target structure
        /// whose damaged prefab has three loose pieces.
        /// </summary>
        private static DestructibleObjectGroup BuildBuilding(Vector3 position, out DestructibleObject structure, out PhysicsExplodeChild[] pieces)
        {
            // The damaged prefab holds three pieces, each with a renderer and a
            // PhysicsExplodeChild, at x -2, 0 and 2 and height 3; it is left inactive.
            GameObject damagedPrefab = new GameObject("building_damaged");
            PhysicsExplodeChildren explode = damagedPrefab.AddComponent<PhysicsExplodeChildren>();
            for (int i = 0; i < 3; i++)
            {
                GameObject piece = new GameObject("piece " + i);
                piece.transform.SetParent(damagedPrefab.transform, false);
                piece.transform.localPosition = new Vector3(i * 2f - 2f, 3f, 0f);
                piece.AddComponent<MeshRenderer>();
                piece.AddComponent<PhysicsExplodeChild>();
            }
            damagedPrefab.SetActive(false);

            // The building prefab is deactivated before its components are added, so the group and
            // the structure start up only when Spawn activates the copy.
            GameObject prefab = new GameObject("Building");
            prefab.SetActive(false);
            prefab.AddComponent<DestructibleObjectGroup>();
            GameObject structureObject = new GameObject("structure");
            structureObject.transform.SetParent(prefab.transform, false);
            structureObject.AddComponent<MeshRenderer>();
            DestructibleObject structurePrefab = structureObject.AddComponent<DestructibleObject>();
            // The structure is a targetStruct whose damaged prefab is the explode component;
            // damagedInstance is read right after Spawn, so it must exist before any damage.
            structurePrefab.destructType = DestructibleObject.DestructType.targetStruct;
            structurePrefab.damagedPrefab = explode;
            // The terrain with DestructionConstants is created before Spawn, so it already exists
            // when the building starts up.
            GameObject terrain = new GameObject("Terrain");
            terrain.AddComponent<Terrain>();
            terrain.AddComponent<DestructionConstants>();
            GameObject parent = new GameObject("Buildings");
            GameObject building = Spawn(prefab, position);
            // Keeping the world position leaves the building where Spawn placed it after
            // reparenting under Buildings.
            building.transform.SetParent(parent.transform, true);
            structure = building.GetComponentInChildren<DestructibleObject>();
            // The true flag includes inactive objects, since the damaged instance is still
            // switched off here.
            pieces = structure.damagedInstance.GetComponentsInChildren<PhysicsExplodeChild>(true);
            return building.GetComponent<DestructibleObjectGroup>();
        }

        [Fact]
        public void ABuildingHitPastItsHealthBreaksIntoItsPiecesAndAFlimsyFalls()
        {
            CombatTests.Battle battle = CombatTests.Launch();
            DestructibleObject structure;
            PhysicsExplodeChild[] pieces;
            DestructibleObjectGroup building = BuildBuilding(new Vector3(30f, 0f, 60f), out structure, out pieces);
            // Starting from 100 health, 40 damage leaves 60 with nothing collapsed; the further 80
            // takes it past zero.
            building.InitHealth(100f);

            building.TakeDamage(structure.transform.position, Vector3.forward, 1f, 40f);

            Assert.Equal(60f, building.health);
            Assert.False(building.IsDestroyed);
            Assert.False(structure.isCollapsed);
            Assert.Equal(3, pieces.Length);

            building.TakeDamage(structure.transform.position, Vector3.forward, 1f, 80f);

            // Collapse switches on the damaged instance, hides the intact renderer, makes every
            // piece's rigidbody non-kinematic and spawns the collapse_medium emitter.
            Assert.True(building.IsDestroyed);
            Assert.True(structure.isCollapsed);
            Assert.True(structure.structureCollapsed);
            Assert.True(structure.damagedInstance.gameObject.activeSelf);
            Assert.True(structure.damagedInstance.IsCollapsed);
            Assert.False(structure.GetComponent<MeshRenderer>().enabled);
            Assert.All(pieces, p => Assert.True(p.rsCollapsed));
            Assert.All(pieces, p => Assert.False(p.GetComponent<Rigidbody>().isKinematic));
            Assert.Contains(Object.FindObjectsOfType<AudioEmitterObject>(), e => e.name == "AudioEmitter_collapse_medium");
            // Once destroyed, further damage leaves health unchanged.
            float healthAfter = building.health;
            building.TakeDamage(structure.transform.position, Vector3.forward, 1f, 10f);
            Assert.Equal(healthAfter, building.health);

            // A flimsy lamp post knocked by a shot falls: its body wakes and is pushed away.
            GameObject postPrefab = new GameObject("lamp post");
            // The post prefab is inactive so its DestructibleObject starts up in Spawn, which must
            // leave the body kinematic until hit.
            postPrefab.SetActive(false);
            DestructibleObject flimsyPrefab = postPrefab.AddComponent<DestructibleObject>();
            flimsyPrefab.isFlimsy = true;
            flimsyPrefab.destructType = DestructibleObject.DestructType.flimsyObj;
            flimsyPrefab.flimsyDestructType = FlimsyDestructType.smallMetal;
            GameObject post = Spawn(postPrefab, new Vector3(-20f, 0f, 60f));
            DestructibleObject flimsy = post.GetComponent<DestructibleObject>();
            Assert.True(flimsy.rb.isKinematic);

            // A hit 1 unit up and 1 unit back from the post collapses it, makes its body dynamic
            // with a non-zero velocity and spawns the breakable_metal emitter.
            flimsy.TakeDamage(post.transform.position + new Vector3(0f, 1f, -1f), Vector3.forward, 100f);

            Assert.True(flimsy.isCollapsed);
            Assert.False(flimsy.rb.isKinematic);
            Assert.True(flimsy.rb.velocity.sqrMagnitude > 0f);
            Assert.Contains(Object.FindObjectsOfType<AudioEmitterObject>(), e => e.name == "AudioEmitter_breakable_metal");
            // A second hit on a fallen post must not push it again: its velocity stays exactly as
            // it was.
            Vector3 velocity = flimsy.rb.velocity;
            flimsy.TakeDamage(post.transform.position, Vector3.forward, 100f);
            Assert.Equal(velocity, flimsy.rb.velocity);
        }

        [Fact]
        public void TheCombatsFogFollowsAUnitsRevealatronAndKeepsTheWallsShadowHidden()
        {
            CombatTests.Battle battle = CombatTests.Launch();
            Mech mech = battle.MechsOf(battle.Player)[2];   // (0, 0, 0); the wall at z 40..44, x -8..8
            // Every other unit's revealatron is switched off, so this mech's is the only viewer,
            // and its radius is set to 100.
            foreach (AbstractActor other in battle.Combat.AllActors.Where(unit => unit != mech))
            {
                other.GameRep.GetComponentInChildren<FogOfWarRevealatron>().gameObject.SetActive(false);
            }
            GameObject eye = mech.GameRep.GetComponentInChildren<FogOfWarRevealatron>().gameObject;
            eye.GetComponent<FogOfWarRevealatron>().radiusMeters = 100f;

            FogOfWarSystem fog = FogOfWarView.Instance.FowSystem;
            // The test waits up to 10 frames for the merged visibility grid to exist.
            Engine.RunUntil(() => fog.mergedVisibility != null, 10);
            // The grid is centred on the world origin, indexed [x, z]: a cell index is
            // floor(coordinate / FogResolution) plus half the grid width. With a resolution of 2
            // and 200 cells, z 20 maps to 10 + 100 = 110.
            int half = fog.mergedVisibility.GetLength(0) / 2;
            System.Func<float, float, bool> seen = (x, z) => fog.mergedVisibility[Mathf.FloorToInt(x / fog.FogResolution) + half, Mathf.FloorToInt(z / fog.FogResolution) + half];

            Assert.Equal(1, fog.ViewerCount);
            Assert.True(seen(0f, 20f));      // open ground in front of the wall
            Assert.True(seen(-40f, 0f));     // to the side
            Assert.True(seen(30f, -60f));    // behind the unit
            Assert.False(seen(0f, 150f));    // beyond the radius
            // Cells from z 50 to 90 across the wall's width must stay hidden: the wall casts a
            // shadow in the visibility grid.
            for (float z = 50f; z <= 90f; z += 4f)
            {
                foreach (float x in new[] { -6f, -2f, 2f, 6f })
                {
                    Assert.False(seen(x, z), "seen behind the wall at " + x + ", " + z);
                }
            }

            // Switched off and on, it counts again. Walking past the wall's end sees what it hid;
            // the old ground stays surveyed.
            eye.SetActive(false);
            // Deactivating the revealatron drops the viewer count at once; reactivating it counts
            // again after a frame.
            Assert.Equal(0, fog.ViewerCount);
            eye.SetActive(true);
            Vector3 pastTheEnd = new Vector3(-40f, 0f, 40f);
            // The move puts the mech 40 units to the side at the wall's depth; from there (0, 70)
            // is seen, while (30, -60) falls out of view but stays Surveyed in the merged fog
            // state.
            mech.OnMoveComplete(new List<WayPoint> { new WayPoint(pastTheEnd, false) }, pastTheEnd, Quaternion.identity, -1, null);
            Engine.Frame();   // registers again
            Engine.Frame();   // the fog updates
            Assert.Equal(1, fog.ViewerCount);
            Assert.True(seen(0f, 70f));
            Assert.False(seen(30f, -60f));
            Assert.Equal(FogOfWarState.Surveyed, fog.mergedFogOfWar[Mathf.FloorToInt(30f / fog.FogResolution) + half, Mathf.FloorToInt(-60f / fog.FogResolution) + half]);
        }

        [Fact]
        public void OnlyThePlayersSideRevealsTheFogAtTheStartOfABattleAgainstTheAI()
        {
            // With a computer enemy all eight units register as viewers, yet the ground 20 ahead
            // of each player mech is Observed while every enemy's cell stays Unknown.
            CombatTests.Battle battle = CombatTests.Launch(computerEnemy: true);
            Engine.Frame();   // the revealatrons register
            Engine.Frame();   // the fog updates
            FogOfWarSystem fog = FogOfWarView.Instance.FowSystem;
            int half = fog.mergedFogOfWar.GetLength(0) / 2;
            System.Func<Vector3, FogOfWarState> state = p => fog.mergedFogOfWar[Mathf.FloorToInt(p.x / fog.FogResolution) + half, Mathf.FloorToInt(p.z / fog.FogResolution) + half];

            Assert.Equal(8, fog.ViewerCount);
            Assert.All(battle.MechsOf(battle.Player), unit => Assert.Equal(FogOfWarState.Observed, state(unit.CurrentPosition + new Vector3(0f, 0f, 20f))));
            Assert.All(battle.MechsOf(battle.Enemy), unit => Assert.Equal(FogOfWarState.Unknown, state(unit.CurrentPosition)));

            // A revealatron of no unit (a watch post) reveals for the player.
            Vector3 enemy = battle.MechsOf(battle.Enemy)[0].CurrentPosition;
            // A bare revealatron 20 units in front of and 10 above the first enemy makes that
            // enemy's cell Observed two frames later.
            new GameObject("Watch post", typeof(FogOfWarRevealatron)).transform.position = enemy + new Vector3(0f, 10f, -20f);
            Engine.Frame();
            Engine.Frame();
            Assert.Equal(FogOfWarState.Observed, state(enemy));
        }

        [Fact]
        public void TwoShipsThrustersEachMeasureTheTurningOfTheirOwnShip()
        {
            StartTests.StartGame();
            ArgoRCS[] ships = new ArgoRCS[2];
            for (int i = 0; i < ships.Length; i++)
            {
                // Each ship tracks its own transform at speed 3, so each one's measurement comes
                // only from its own turning.
                ships[i] = new GameObject("ship " + i).AddComponent<ArgoRCS>();
                ships[i].transformTrack = ships[i].transform;
                ships[i].speed = 3f;
            }
            // The register holds 60 samples, one per frame.
            Engine.RunUntil(() => false, 70);
            // The field is private, so it is read by reflection; each ship must hold a non-zero
            // value of its own.
            System.Reflection.FieldInfo acceleration = typeof(ArgoRCS).GetField("angularAcceleration", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            Assert.All(ships, ship => Assert.NotEqual(Vector3.zero, (Vector3)acceleration.GetValue(ship)));
        }

        [Fact]
        public void TreeImpostersAreSetUpForTheLeavesThatHoldTreesAndEmptyLeavesAreSkipped()
        {
            StartTests.StartGame();
            System.Reflection.BindingFlags member = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            // QuadTreeNode is looked up by name and built through a non-public constructor that
            // takes its Bounds.
            System.Type nodeType = typeof(BattleTech.Rendering.Trees.QuadTreePrototype).Assembly.GetType("BattleTech.Rendering.Trees.QuadTreeNode");
            // Each node is 50 by 20 by 100; the root is centred at the origin and the two leaves
            // at x -25 and 25.
            System.Func<Vector3, object> node = centre => System.Activator.CreateInstance(nodeType, member, null, new object[] { new Bounds(centre, new Vector3(50f, 20f, 100f)) }, null);
            object root = node(Vector3.zero);
            System.Array leaves = System.Array.CreateInstance(nodeType, 2);
            leaves.SetValue(node(new Vector3(-25f, 0f, 0f)), 0);
            leaves.SetValue(node(new Vector3(25f, 0f, 0f)), 1);
            // Setting children directly makes the root the parent of the two leaves.
            nodeType.GetField("children", member).SetValue(root, leaves);
            BattleTech.Rendering.Trees.QuadTreePrototype tree = new BattleTech.Rendering.Trees.QuadTreePrototype { useImposter = true };
            Vector3 position = new Vector3(-20f, 0f, 10f);
            // The one tree at x -20 lies within the left leaf only, so the right leaf stays empty
            // and SetupImposters must produce a single imposter.
            nodeType.GetMethod("Insert", member).Invoke(root, new object[] { tree, Matrix4x4.TRS(position, Quaternion.identity, Vector3.one), position, Quaternion.identity, Vector3.one });

            nodeType.GetMethod("SetupImposters", member).Invoke(root, null);
            Assert.Equal(1, BattleTech.Rendering.Trees.RenderTrees.ImposterRoot.childCount);
        }

        [Fact]
        public void TheMoodControllerAppliesAMoodToTheSunAndThePostProcessState()
        {
            StartTests.StartGame();
            GameObject cameraObject = new GameObject("Main Camera");
            cameraObject.tag = "MainCamera";
            cameraObject.AddComponent<Camera>();
            // Post-process, fog, sky and global adjustment components sit on the main camera for
            // the controller to update.
            BTPostProcess post = cameraObject.AddComponent<BTPostProcess>();
            FogScattering fog = cameraObject.AddComponent<FogScattering>();
            cameraObject.AddComponent<SkyScattering>();
            GlobalAdjustments globals = cameraObject.AddComponent<GlobalAdjustments>();
            cameraObject.AddComponent<UnityEngine.PostProcessing.PostProcessingBehaviour>();
            // A second directional light and a point light: applying a mood must destroy the stray
            // directional light and keep the lamp.
            GameObject strayObject = new GameObject("stray sun");
            strayObject.AddComponent<Light>().type = LightType.Directional;
            GameObject lampObject = new GameObject("lamp");
            lampObject.AddComponent<Light>().type = LightType.Point;
            // A mood built in code with sun rotation 20 and 135, sun intensity 2.5, bloom 1.75 and
            // height fog starting at 12.
            MoodSettings mood = ScriptableObject.CreateInstance<MoodSettings>();
            mood.name = "dusk";
            mood.sunXRotation = 20f;
            mood.sunYRotation = 135f;
            mood.sunlight.sunColor = new Color(1f, 0.5f, 0.25f, 1f);
            mood.sunlight.intensity = 2.5f;
            mood.bloomSettings.intensity = 1.75f;
            mood.fogSettings.heightFogStart = 12f;

            // One frame after the controller is created, assigning CurrentMood applies the mood;
            // SetMoodByName with an unknown name then leaves it unchanged.
            MoodController.CreateInstance();
            MoodController controller = MoodController.Instance;
            Engine.Frame();
            controller.CurrentMood = mood;
            controller.SetMoodByName("no_such_mood");
            Assert.Same(mood, controller.CurrentMood);

            // The sun is a directional light turned to Euler(20, 135, 0) with the mood's colour
            // and intensity; bloom, the dirty flag, height fog, skipTemporal and the mech settings
            // follow the mood too.
            Light sun = controller.sunlight;
            Assert.Equal(LightType.Directional, sun.type);
            Assert.True(Quaternion.Angle(Quaternion.Euler(20f, 135f, 0f), sun.transform.rotation) < 0.01f);
            Assert.Equal(2.5f, sun.intensity);
            Assert.Equal(mood.sunlight.sunColor, sun.color);
            Assert.Equal(1.75f, post.bloom.intensity);
            Assert.True(post.IsDirty);
            Assert.Equal(12f, fog.fogSettings.heightFogStart);
            Assert.True(fog.skipTemporal);
            Assert.Equal(mood.mechSettings, globals.Mech);
            Assert.True(strayObject == null);
            Assert.False(lampObject == null);

            // DefaultMood resolves to the mood named Baseline, whose sun turns to Euler(50, 180,
            // 0).
            controller.SetMoodByName(MoodSettings.DefaultMood);
            Assert.Equal("Baseline", controller.CurrentMood.name);
            Assert.True(Quaternion.Angle(Quaternion.Euler(50f, 180f, 0f), sun.transform.rotation) < 0.01f);
        }

        [Fact]
        public void CullingGroupsMoveObjectsBetweenDistanceBandsAsTheCameraMoves()
        {
            // Resets the engine rather than launching a game, so only the camera and the props
            // below exist.
            Engine.Reset();
            GameObject cameraObject = new GameObject("Main Camera");
            cameraObject.tag = "MainCamera";
            cameraObject.AddComponent<Camera>();
            GameObject root = new GameObject("Props");
            // The root stays inactive while the props are added, so the manager starts up with all
            // five already under it.
            root.SetActive(false);
            CullingGroupManager manager = root.AddComponent<CullingGroupManager>();
            float[] distances = { 10f, 40f, 80f, 150f, 300f };
            foreach (float z in distances)
            {
                GameObject prop = new GameObject("prop at " + z);
                prop.transform.SetParent(root.transform, false);
                prop.transform.position = new Vector3(0f, 0f, z);
                prop.AddComponent<MeshRenderer>();
            }
            root.SetActive(true);

            Engine.Frame();
            // activePositions holds one band index per prop in child order: from the origin, props
            // at 10, 40, 80 and 150 fall in bands 0 to 3 and the one at 300 in none (-1).
            Assert.Equal(new[] { 0, 1, 2, 3, -1 }, manager.activePositions);

            cameraObject.transform.position = new Vector3(0f, 0f, 290f);
            Engine.Frame();
            // From z 290 the distances become 280, 250, 210, 140 and 10, so the first three drop
            // out, the prop at 150 stays in band 3 and the one at 300 enters band 0.
            Assert.Equal(new[] { -1, -1, -1, 3, 0 }, manager.activePositions);

            // After DestroyCullingGroup the array is null and stays null when the camera moves
            // again.
            manager.DestroyCullingGroup();
            Assert.Null(manager.activePositions);
            cameraObject.transform.position = Vector3.zero;
            Engine.Frame();
            Assert.Null(manager.activePositions);
        }

        [Fact]
        public void HeraldryPaintsAndMarksTheMechsRenderersPropertyBlocks()
        {
            StartTests.StartGame();
            BattleTech.Data.DataManager dataManager = UnityGameInstance.BattleTechGame.DataManager;
            Texture2D logo = new Texture2D(64, 64);
            logo.name = "logo_test";
            // The logo texture is inserted first; the default heraldry def is then requested,
            // loaded within 600 frames and pointed at it.
            dataManager.TextureManager.InsertTexture("logo_test", logo);
            dataManager.RequestResource(BattleTechResourceType.HeraldryDef, HeraldryDef.heraldrydef_default);
            Engine.RunUntil(() => !dataManager.IsLoading, 600);
            HeraldryDef heraldry = dataManager.Heraldries.Get(HeraldryDef.heraldrydef_default);
            heraldry.textureLogoID = "logo_test";
            heraldry.Refresh();

            // The preview prefab is inactive while two skinned parts sharing one body material are
            // added; Spawn then activates a copy.
            GameObject mechPrefab = new GameObject("mech_preview");
            mechPrefab.SetActive(false);
            mechPrefab.AddComponent<MechRepresentationSimGame>();
            MechCustomization customizationPrefab = mechPrefab.AddComponent<MechCustomization>();
            Texture2D pattern = new Texture2D(32, 32);
            pattern.name = "camo";
            customizationPrefab.paintPatterns = new[] { pattern };
            // The body's albedo is 128 wide and the logo 64; the emblem map checked below must
            // come out 128 wide.
            Material body = new Material(Shader.Find("BattleTech Mech Standard"));
            body.name = "mech_body";
            Texture2D albedo = new Texture2D(128, 128);
            albedo.name = "mech_albedo";
            body.SetTexture("_MainTex", albedo);
            for (int i = 0; i < 2; i++)
            {
                GameObject part = new GameObject("part " + i);
                part.transform.SetParent(mechPrefab.transform, false);
                SkinnedMeshRenderer skin = part.AddComponent<SkinnedMeshRenderer>();
                skin.sharedMaterials = new[] { body };
                skin.sharedMesh = new Mesh();
            }
            GameObject mechObject = Spawn(mechPrefab, Vector3.zero);
            MechRepresentationSimGame rep = mechObject.GetComponent<MechRepresentationSimGame>();
            Renderer[] renderers = mechObject.GetComponentsInChildren<SkinnedMeshRenderer>();
            Assert.Equal(2, renderers.Length);

            // Init with the heraldry writes paint colours, the metal value, the camo pattern and
            // an emblem map into each renderer's property block.
            rep.Init(dataManager, null, null, heraldry);

            foreach (Renderer renderer in renderers)
            {
                MaterialPropertyBlock block = new MaterialPropertyBlock();
                renderer.GetPropertyBlock(block);
                // The expected colours and the metal value of 0.6, compared to 3 decimals, are
                // those the default heraldry def yields.
                Assert.Equal(new Color(0.1f, 0.15f, 0.45f, 1f), block.GetColor("_PaintColor1"));
                Assert.Equal(new Color(0.85f, 0.65f, 0.15f, 1f), block.GetColor("_PaintColor2"));
                Assert.Equal(new Color(0.7f, 0.08f, 0.1f, 1f), block.GetColor("_PaintColor3"));
                Assert.Equal(0.6f, block.GetFloat("_PaintMetal2"), 3);
                Assert.Same(pattern, block.GetTexture("_PaintScheme"));
                Texture emblem = block.GetTexture("_EmblemMap");
                Assert.NotNull(emblem);
                Assert.Equal(128, emblem.width);
            }
            Assert.Same(heraldry, rep.Heraldry);

            // An empty colour id paints the shipped default swatch of its layer.
            heraldry.secondaryMechColorID = string.Empty;
            // Reapplying after the secondary id is emptied changes only layer 2: layer 1 keeps its
            // colour while layer 2 becomes 0.5, 0.5, 0.5.
            heraldry.Refresh();
            mechObject.GetComponent<MechCustomization>().ApplyHeraldry(heraldry);
            MaterialPropertyBlock repainted = new MaterialPropertyBlock();
            renderers[0].GetPropertyBlock(repainted);
            Assert.Equal(new Color(0.1f, 0.15f, 0.45f, 1f), repainted.GetColor("_PaintColor1"));
            Assert.Equal(new Color(0.5f, 0.5f, 0.5f, 1f), repainted.GetColor("_PaintColor2"));
        }
    }
}
