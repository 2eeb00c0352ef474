/*
 * Checks that SetBoltFloat.SetFloat writes its value into the Bolt.Variables declaration named by
 * the component's floatName field, on the same object.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class BoltGlueTests : EngineTest
    {
        [Fact]
        public void SetBoltFloat_writes_the_named_variable_of_its_object()
        {
            GameObject go = new GameObject("Boss");
            go.SetActive(false);
            Bolt.Variables variables = go.AddComponent<Bolt.Variables>();
            SetBoltFloat setter = go.AddComponent<SetBoltFloat>();
            SetField(setter, "floatName", "health");
            go.SetActive(true);

            setter.SetFloat(0.5f);

            Assert.Equal(0.5f, variables.declarations.Get("health"));
        }
    }
}
