using System;
using System.Linq;
using Altara.Selection;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

namespace Game.Tests
{
    public class SelectionTests : GlueTest
    {
        private readonly string group = "units-" + Guid.NewGuid(); // groups are static, named for the whole run

        private SelectableObject Unit(string name)
        {
            GameObject go = Inactive(name);
            // The relay brings a SelectableObject with it, which is fetched rather than added.
            var relay = go.AddComponent<SelectableObject_UnityEvents>();
            var selectable = go.GetComponent<SelectableObject>();
            SetField(selectable, "selectionName", group);
            Wire(relay.Selected, name + " selected");
            Wire(relay.Deselected, name + " deselected");
            Wire(relay.EnabledChanged, name + " enabled");
            go.SetActive(true);
            return selectable;
        }

        [Fact]
        public void Objects_are_selected_alone_or_together_and_the_group_relays_its_changes()
        {
            GameObject groupGo = Inactive("Selection");
            var manager = groupGo.AddComponent<SelectionManager>();
            SetField(manager, "selectionName", group);
            SetField(manager, "isMultiSelect", false);
            var relay = groupGo.AddComponent<Selection_UnityEvents>();
            SetField(relay, "selectionName", group);
            Wire(relay.Changed, "changed");
            Wire(relay.Empty, "empty");
            Wire(relay.NotEmpty, "not empty");
            groupGo.SetActive(true);
            SelectableObject a = Unit("a"), b = Unit("b");
            // Joining an empty group, the group reports empty and each unit reports deselected.
            Assert.Equal(new[] { "empty", "a deselected", "b deselected" }, TakeLog());

            a.Select();
            Assert.Equal(new[] { "changed", "a selected", "not empty" }, TakeLog());
            b.Select(); // single select: b replaces a
            Assert.Equal(new[] { "changed", "a deselected", "b selected", "not empty" }, TakeLog());
            a.Select();
            a.Select(); // already selected: nothing
            Assert.Equal(new[] { "changed", "a selected", "b deselected", "not empty" }, TakeLog());

            ISelectionService<ISelectable> selection = a.Selection;
            selection.IsMultiSelect = true;
            b.Select();
            // Sorted by name, since the set's order is not what is checked.
            Assert.Equal(new ISelectable[] { a, b }, selection.OrderBy(s => s.gameObject.name));
            TakeLog();

            Object.Destroy(a.gameObject); // leaves the group by itself
            // Destroy takes effect at the end of the frame, so one frame runs first.
            EngineHost.RunFrame();
            Assert.Equal(new ISelectable[] { b }, selection);
            b.enabled = false;
            manager.Clear();
            b.Select(); // disabled: cannot be selected
            Assert.True(selection.IsEmpty);
            // Destroying a reports it disabled and leaves b in the group. Disabling b and then
            // clearing empties the group.
            Assert.Equal(new[] { "a enabled:False", "changed", "not empty", "b enabled:False", "changed", "b deselected", "empty" }, TakeLog());
        }
    }
}
