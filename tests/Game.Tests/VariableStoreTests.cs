/*
 * Tests the global and scene variable stores through their UnityEvent bridges. The nested entry
 * objects are reached by reflection, given keys and wired to log event names. Each test then
 * checks which events fire, and in what order, on activation, on each Set, after a key change, and
 * after deactivation or a scene load.
 */
using System;
using Altara.Core;
using Altara.Core.UnityEvents;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
    public class VariableStoreTests : GlueTest
    {
        [Fact]
        public void A_global_value_set_under_a_key_reaches_the_listeners_typed()
        {
            // A fresh Guid in the key keeps values left in the global store by other tests from
            // colliding with this one.
            string key = "door-" + Guid.NewGuid();
            GameObject go = Inactive("Door");
            var door = go.AddComponent<GlobalVariable_UnityEvents>();
            object entry = GetField<object>(door, "var");
            SetField(entry, "key", key);
            Wire(entry, "Changed", "Changed");
            object asBool = GetField<object>(entry, "boolVar");
            Wire(asBool, "True", "True");
            Wire(asBool, "False", "False");
            object asString = GetField<object>(entry, "stringVar");
            SetField(asString, "value", "open");
            Wire(asString, "True", "IsOpen");
            Wire(asString, "False", "NotOpen");

            go.SetActive(true); // the current (missing) value is pushed at once
            // The order is Changed first, then the bool view, then the string view, which compares
            // against "open".
            Assert.Equal(new[] { "Changed", "False", "NotOpen" }, TakeLog());

            GlobalVars.Instance.Set(key, true);
            Assert.Equal(new[] { "Changed", "True", "NotOpen" }, TakeLog());
            GlobalVars.Instance.Set(key, true);
            // Setting the same value again fires no events.
            Assert.Empty(TakeLog());
            GlobalVars.Instance.Set(key, "open"); // a string is not a bool: reads as false
            Assert.Equal(new[] { "Changed", "False", "IsOpen" }, TakeLog());

            door.Key = key + "-other"; // moves the listener and pushes the new key's value
            Assert.Equal(new[] { "Changed", "False", "NotOpen" }, TakeLog());
            GlobalVars.Instance.Set(key, "shut");
            go.SetActive(false);
            GlobalVars.Instance.Set(key + "-other", true);
            // A deactivated listener receives nothing, and the old key still holds "shut" after
            // the listener has moved away.
            Assert.Empty(TakeLog());
            Assert.Equal("shut", GlobalVars.Instance.Get<string>(key, null));
        }

        [Fact]
        public void Scene_values_reach_only_their_keys_listeners_and_go_with_the_scene()
        {
            GameObject go = Inactive("Vars");
            object[] entries = Entries(go.AddComponent<SceneVariables_UnityEvents>(), "events", 2);
            SetField(entries[0], "key", "lever");
            Wire(entries[0], "Changed", "lever");
            SetField(entries[1], "key", "gate");
            Wire(entries[1], "Changed", "gate");
            go.SetActive(true);
            // Activation pushes each key's current value, so both entries log once.
            Assert.Equal(new[] { "lever", "gate" }, TakeLog());

            SceneVars.Instance.Set("gate", 3);
            Assert.Equal(new[] { "gate" }, TakeLog());
            Assert.Equal(3, SceneVars.Instance.Get("gate", 0));
            Assert.Equal(-1f, SceneVars.Instance.Get("gate", -1f)); // an int is not read as a float

            SceneManager.LoadScene("Next");
            // After a scene load, the scene store no longer holds "gate", and the default is
            // returned.
            Assert.Equal(0, SceneVars.Instance.Get("gate", 0));
        }
    }
}
