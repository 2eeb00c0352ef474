/*
 * Drives Lep's LepHealthController, and a bare HealthBase, through a scripted run of hits, heals
 * and timed waits. After each step it checks health, fired events, invulnerability, knockback,
 * hats and state-machine flags. The first test depends on its order: each
 * EngineHost.RunSeconds(2.1f) lets the invulnerability window from the previous hit run out before
 * the next hit is meant to land. Counters hooked to OnDamage and OnDeath record how often each
 * event fired, so ignored or repeated hits can be told apart. The second test puts only a
 * KinematicActor and a HealthBase on a crate, to check the base rules apart from Lep.
 */
using NordeLix.Platformer;
using NordeLix.Platformer.Actor;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>Lep's health: hits, blinking invulnerability, knockback, hats, damage reactions, death.</summary>
    public class LepHealthTests : EngineTest
    {
        [Fact]
        public void Hits_lower_health_knock_back_strip_the_hat_and_the_last_one_kills()
        {
            LepLevel level = LepLevel.Build(new Vector3(0, 1.02f, 0));
            LepHealthController health = level.Health;
            // The Normal hat object from LepLevel's hatStates[0], kept so its active flag can be
            // read as the hat state changes.
            GameObject hat = health.hatStates[0].hatReference;
            int hurt = 0, died = 0;
            health.OnDamage.AddListener(() => hurt++);
            health.OnDeath.AddListener(() => died++);
            level.Game.GetComponent<GlobalGameSettings>().autoHideHUD = true;

            // A hit from the left: health 3 -> 2, thrown right and up, blinking; above 1 health
            // the hat comes back.
            health.Damage(1, new Vector3(-1, 1, 0));
            // Starting from 3 health, one point of damage leaves 2. The source at (-1, 1, 0) lies
            // left of Lep, so the knockback velocity must point right and up.
            Assert.Equal(2, health.currentHealth);
            Assert.Equal(1, hurt);
            Assert.True(health.invulnerable);
            Assert.False(level.Actor.IsGrounded);
            Assert.True(level.Actor.velocity.x > 0f && level.Actor.velocity.y > 0f);
            Assert.Equal("Normal", health.currentHatState.name);
            Assert.True(hat.activeSelf);

            // A second hit at once lands inside the invulnerability window, so health stays at 2.
            health.Damage(1, new Vector3(-1, 1, 0));
            Assert.Equal(2, health.currentHealth);
            // 2.1 s outlasts the window. The mesh renderer must then end up enabled rather than
            // left off by the blinking.
            EngineHost.RunSeconds(2.1f);
            Assert.False(health.invulnerable);
            Assert.True(health.lepMeshRenderer.GetComponent<MeshRenderer>().enabled);

            // At 1 health he is hatless; a power-up raises him to 2 and puts its hat on; healing
            // stops at maxHealth.
            health.Damage(1, Vector3.zero);
            // 2 - 1 = 1. At one health the hat state becomes "None", which has no hatReference, so
            // the Normal hat object is deactivated.
            Assert.Equal(1, health.currentHealth);
            Assert.Equal("None", health.currentHatState.name);
            Assert.False(hat.activeSelf);
            // The Boomerang power-up is expected to raise health from 1 to 2 and set the machine's
            // throwBoom flag.
            health.GetPowerup("Boomerang");
            Assert.Equal(2, health.currentHealth);
            Assert.True(level.Machine.throwBoom);
            // 2 + 5 would be 7, but healing is capped at maxHealth, which is 3 here.
            health.ChangeHealth(5);
            Assert.Equal(3, health.currentHealth);

            // Fire throws him up with his bottom alight; electricity holds him for 0.75 s.
            EngineHost.RunSeconds(2.1f);
            // A Fire hit sets fireAss and throws Lep upward at 10 or more. That matches the
            // vertical speed of 10 in LepLevel's FireAss jump profile.
            health.Damage(1, Vector3.zero, HealthBase.DamageType.Fire);
            Assert.True(level.Machine.fireAss);
            Assert.True(level.Actor.velocity.y >= 10f);
            EngineHost.RunSeconds(2.1f);
            // The hearts show for 5 s after the last change, not after the first.
            Assert.True(level.Game.UI_HeartsAnimator.GetBool("Show"));
            // An Electric hit sets electrified. 0.8 s later, just past the 0.75 s hold, it must
            // have cleared.
            health.Damage(1, Vector3.zero, HealthBase.DamageType.Electric);
            Assert.True(level.Machine.electrified);
            EngineHost.RunSeconds(0.8f);
            Assert.False(level.Machine.electrified);

            // The last hit kills: OnDeath fires once and the level's death sequence starts.
            EngineHost.RunSeconds(2.1f);
            // int.MaxValue is more than any remaining health, so this hit must kill. The level's
            // GameController records isDead and the health component ends disabled.
            health.Damage(int.MaxValue, Vector3.zero);
            Assert.Equal(1, died);
            Assert.True(level.Game.isDead);
            Assert.False(health.enabled);
            // Once dead and disabled, a further hit must not fire OnDeath again.
            health.Damage(1, Vector3.zero);
            Assert.Equal(1, died);
        }

        [Fact]
        public void HealthBase_ignores_hits_while_invulnerable_or_dead_and_never_heals_past_max()
        {
            // The crate stays inactive while its components are added, so their activation setup
            // runs only at SetActive(true), with both already in place.
            GameObject go = Inactive("Crate");
            KinematicActor actor = go.AddComponent<KinematicActor>();
            HealthBase health = go.AddComponent<HealthBase>();
            go.SetActive(true);
            int died = 0;
            health.OnDeath.AddListener(() => died++);
            HealthBase.DamageType? reported = null;
            // onDamaged is a C# event that carries the damage type. reported stays null until it
            // fires.
            health.onDamaged += type => reported = type;

            // The source is one unit to the right, so knockback must go left and up, and health
            // goes from 3 to 2.
            health.Damage(1, go.transform.position + Vector3.right, HealthBase.DamageType.Ice);
            Assert.Equal(2, health.currentHealth);
            Assert.Equal(HealthBase.DamageType.Ice, reported);
            Assert.True(actor.velocity.x < 0f && actor.velocity.y > 0f);
            // During invulnerability, both a Damage call and a negative ChangeHealth are ignored,
            // so health stays at 2.
            health.Damage(1, Vector3.zero);
            health.ChangeHealth(-1);
            Assert.Equal(2, health.currentHealth);
            EngineHost.RunSeconds(health.invulnerabilityDuration + 0.05f);
            Assert.False(health.invulnerable);

            health.ChangeHealth(5);
            Assert.Equal(3, health.currentHealth);
            // SetHealth is capped at the maximum of 3 just as ChangeHealth is.
            health.SetHealth(10);
            Assert.Equal(3, health.currentHealth);

            // 5 damage against 3 health floors at 0 rather than going negative, and OnDeath fires
            // once.
            health.Damage(5, Vector3.zero);
            Assert.Equal(0, health.currentHealth);
            Assert.Equal(1, died);
            // After death, neither Damage nor a negative ChangeHealth moves health or fires
            // OnDeath again.
            health.Damage(1, Vector3.zero);
            health.ChangeHealth(-1);
            Assert.Equal(0, health.currentHealth);
            Assert.Equal(1, died);
        }
    }
}
