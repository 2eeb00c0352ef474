using Altara.Core;
using EpicToonFX;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>The effect helpers the visual tests leave out: bursts, the pixelate shader's clock, spin spaces.</summary>
    public class VisualAuditTests : EngineTest
    {
        [Fact]
        public void Bursts_emit_on_each_enable_pixelation_follows_the_clock_on_the_shared_material_and_spins_keep_their_space()
        {
            // A burst with a child system: each enable and each call emits its amount from both.
            GameObject burst = Inactive("Burst");
            ParticleSystem own = burst.AddComponent<ParticleSystem>(), child = Child("Sparks", burst).AddComponent<ParticleSystem>();
            var emit = burst.AddComponent<EmitParticles>();
            SetField(emit, "includeChildren", true);
            SetField(emit, "amount", 5);
            burst.SetActive(true);
            Assert.Equal(5, EngineHost.GetParticleCount(own));
            Assert.Equal(5, EngineHost.GetParticleCount(child));
            burst.SetActive(false);
            burst.SetActive(true);
            emit.Emit();
            Assert.Equal(15, EngineHost.GetParticleCount(child));

            // The pixelate shader's resolution swings between 32 and 512 with the clock, on the
            // material every renderer shares.
            Material screen = EngineHost.CreateMaterial("Pixelate");
            GameObject quad = Inactive("Quad");
            quad.AddComponent<MeshRenderer>().sharedMaterial = screen;
            quad.AddComponent<PixelateController>();
            quad.SetActive(true);
            foreach (float seconds in new[] { 0.3f, 1.2f })
            {
                EngineHost.RunSeconds(seconds);
                Assert.Equal(Mathf.Lerp(32, 512, (Mathf.Sin(Time.time * 1.25f) + 1) / 2), screen.GetFloat("Vector1_47CCBCA7"), 3);
            }
            Assert.Same(screen, quad.GetComponent<MeshRenderer>().sharedMaterial);

            // Tilted spinners: one turns about its own up, the other about the world's.
            var spins = new ETFXRotation[2];
            for (int i = 0; i < 2; i++)
            {
                spins[i] = new GameObject("Spin" + i).AddComponent<ETFXRotation>();
                spins[i].transform.rotation = Quaternion.Euler(90, 0, 0);
                spins[i].rotateVector = new Vector3(0, 90, 0);
                spins[i].rotateSpace = (ETFXRotation.spaceEnum)i;
            }
            EngineHost.RunSeconds(1f);
            Assert.True(Quaternion.Angle(Quaternion.Euler(90, 0, 0) * Quaternion.Euler(0, 90, 0), spins[0].transform.rotation) < 2f);
            Assert.True(Quaternion.Angle(Quaternion.Euler(0, 90, 0) * Quaternion.Euler(90, 0, 0), spins[1].transform.rotation) < 2f);
        }
    }
}
