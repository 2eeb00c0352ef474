using System.Collections.Generic;
using NordeLix.Platformer;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>What the boss fight's graphs drive: falling snowballs and the boss health bar.</summary>
    public class BossTests : EngineTest
    {
        /// <summary>
        /// A snowball, as its prefab holds it: a ball with a body that grows on snow, with a
        /// rolling sound, and a trigger that hurts what it touches and then breaks it.
        /// </summary>
        private static GameObject SnowballPrefab(GameObject breakEffect)
        {
            GameObject ball = EngineHost.CreatePrefab("Snowball");
            ball.AddComponent<SphereCollider>();
            ball.AddComponent<SphereCollider>().isTrigger = true;
            ball.AddComponent<Rigidbody>();
            AudioSource roll = ball.AddComponent<AudioSource>();
            roll.clip = EngineHost.CreateAudioClip("Roll", 1f);
            roll.loop = true;
            SnowballController snowball = ball.AddComponent<SnowballController>();
            SetField(snowball, "requiredGroundTag", "Snow");
            SetField(snowball, "groundLayermask", (LayerMask)~(1 << 3));
            SetField(snowball, "growSpeed", 0.05f);
            SetField(snowball, "deathEffect", breakEffect);
            SetField(snowball, "rollSource", roll);
            SetField(snowball, "rollPitchCurve", new AnimationCurve(new Keyframe(0, 1), new Keyframe(20, 1.5f)));
            SetField(snowball, "rollVolumeCurve", new AnimationCurve(new Keyframe(0, 0.5f), new Keyframe(20, 1)));
            TriggerDamage damage = ball.AddComponent<TriggerDamage>();
            damage.triggerPolicy = TriggerInteractable.TriggerPolicyType.HasHealth;
            EngineHost.AddPersistentListener(damage.OnInteract, snowball.SpawnDeathEffect);
            EngineHost.AddPersistentListener(damage.OnInteract, damage.Destroy);
            return ball;
        }

        [Fact]
        public void Snowballs_drop_up_to_the_limit_grow_rolling_on_snow_break_on_Lep_and_go_when_they_fall_away()
        {
            LepLevel level = LepLevel.Build(new Vector3(0, 1.02f, -14));
            GameObject slope = LepLevel.Box("Snow", new Vector3(0, 1.5f, 0), new Vector3(8, 1, 20), Quaternion.Euler(-10, 0, 0));
            slope.tag = "Snow";
            GameObject breakEffect = EngineHost.CreatePrefab("Puff");

            GameObject go = Inactive("Snowballs");
            SnowballSpawnController spawner = go.AddComponent<SnowballSpawnController>();
            SetField(spawner, "currentDroppedPrefabs", new List<GameObject>());
            SetField(spawner, "target", LepLevel.At("Drop", new Vector3(0, 2.5f, 6)));
            SetField(spawner, "maxItems", 2);
            SetField(spawner, "maxRadius", 1f);
            SetField(spawner, "spawnHeight", 4f);
            SetField(spawner, "minimumY", -5f);
            spawner.DropPrefab = SnowballPrefab(breakEffect);
            go.SetActive(true);

            // Three drops, but no more than two at a time.
            for (int i = 0; i < 3; i++)
            {
                spawner.SpawnNew();
            }
            Assert.Equal(2, spawner.numberOfBalls);
            var balls = UnityEngine.Object.FindObjectsOfType<SnowballController>();
            Assert.Equal(2, balls.Length);
            Assert.True(balls[0].transform.position.y > 6f);

            // They land on the snow and roll down it, spinning, growing and rumbling.
            Assert.True(LepLevel.RunUntil(() => balls[0].transform.position.z < 0f, 200));
            Rigidbody body = balls[0].GetComponent<Rigidbody>();
            AudioSource roll = balls[0].GetComponent<AudioSource>();
            Assert.True(body.velocity.z < -1f && body.angularVelocity.x < -1f);
            Assert.True(balls[0].transform.localScale.x > 1.01f);
            Assert.True(roll.isPlaying);

            // Off the snow they stop growing and fall quiet; rolling into Lep, they hurt him and
            // break into puffs of their size.
            Assert.True(LepLevel.RunUntil(() => balls[0].transform.position.z < -11f, 200));
            Vector3 size = balls[0].transform.localScale;
            Assert.False(roll.isPlaying);
            EngineHost.RunFrames(5);
            Assert.Equal(size, balls[0].transform.localScale);
            Assert.True(LepLevel.RunUntil(() => balls[0] == null && balls[1] == null, 200));
            Assert.Equal(2, level.Health.currentHealth);
            var puffs = UnityEngine.Object.FindObjectsOfType<Transform>();
            Assert.Contains(puffs, t => t.name.StartsWith("Puff") && t.localScale.x > 1.01f);
            spawner.CleanList();
            Assert.Equal(0, spawner.numberOfBalls);

            // With Lep out of the way the next rolls off the arena and is removed when it falls.
            level.Actor.ForcePosition(new Vector3(10, 1.02f, -14));
            spawner.SpawnNew();
            SnowballController last = UnityEngine.Object.FindObjectOfType<SnowballController>();
            Assert.True(LepLevel.RunUntil(() => last == null, 600));
            spawner.CleanList();
            Assert.Equal(0, spawner.numberOfBalls);
        }

        [Fact]
        public void The_boss_health_bar_starts_hidden_and_shows_one_segment_per_point()
        {
            GameObject prefab = EngineHost.CreatePrefab("Pip");
            GameObject go = Inactive("BossHealth");
            Transform panel = Child("Panel", go).transform;
            Transform title = Child("Title", go).transform;
            LayoutGroupManager_BossHealth bar = go.AddComponent<LayoutGroupManager_BossHealth>();
            SetField(bar, "childPrefab", prefab);
            SetField(bar, "panel", panel);
            SetField(bar, "title", title);
            int on = 0, off = 0;
            GetField<UnityEngine.Events.UnityEvent>(bar, "On").AddListener(() => on++);
            GetField<UnityEngine.Events.UnityEvent>(bar, "Off").AddListener(() => off++);
            go.SetActive(true);
            Assert.Same(bar, LayoutGroupManager_BossHealth.Instance);
            Assert.False(panel.gameObject.activeSelf || title.gameObject.activeSelf);
            Assert.Equal(1, off);

            LayoutGroupManager_BossHealth.Instance.SetHealth(5);
            EngineHost.RunFrame();
            Assert.Equal(5, panel.childCount);
            Assert.True(panel.gameObject.activeSelf && title.gameObject.activeSelf);
            Assert.Equal(1, on);

            // A hit: the old segments go at the end of the frame, four new ones stay.
            LayoutGroupManager_BossHealth.Instance.SetHealth(4);
            EngineHost.RunFrame();
            Assert.Equal(4, panel.childCount);

            // Beaten: no segments, and the bar hides.
            LayoutGroupManager_BossHealth.Instance.SetHealth(0);
            EngineHost.RunFrame();
            Assert.Equal(0, panel.childCount);
            Assert.False(panel.gameObject.activeSelf || title.gameObject.activeSelf);
            Assert.Equal(2, off);
        }
    }
}
