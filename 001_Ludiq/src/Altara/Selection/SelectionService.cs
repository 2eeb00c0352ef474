/*
 * Tracks a set of selected objects as one group. The static Get returns a single shared instance
 * per name, created on first request. Add and Remove ignore null and changes that would have no
 * effect, and each real change raises Changed followed by either Empty or NotEmpty. In
 * single-select mode Add replaces whatever was selected. Every added object gets a destroy hook
 * that removes it again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Altara.Core;

namespace Altara.Selection {
    public class SelectionService : ISelectionService<ISelectable> {
        private static Dictionary<string, ISelectionService<ISelectable>> _groups = new Dictionary<string, ISelectionService<ISelectable>>();

        private HashSet<ISelectable> selection = new HashSet<ISelectable>();
        private bool isMultiSelect = true;

        public static ISelectionService<ISelectable> Get(string name) {
            if(!_groups.ContainsKey(name)) {
                _groups.Add(name, new SelectionService());
            }

            return _groups[name];
        }

        public event EventHandler Changed;
        public event EventHandler Empty;
        public event EventHandler NotEmpty;

        public bool IsEmpty => selection.Count == 0;

        [Obsolete]
        public IEnumerable<ISelectable> Selection => selection;

        //Only selected objects are kept in the HashSet to modify selection without causing loops by deselecting.
        public bool IsMultiSelect {
            get { return isMultiSelect; }
            set {
                isMultiSelect = value;
                // Switching to single-select always clears the group and raises the change events,
                // even if at most one object was selected.
                if(!isMultiSelect) {
                    Clear();
                }
            }
        }

        public void Add(ISelectable selectable) {
            if(selectable == null || selection.Contains(selectable) ) {
                return;
            }

            if(!isMultiSelect) {
                // Replaced objects get no separate event; the Add raises one change notification
                // for the whole swap.
                selection.Clear();
            }

            selection.Add(selectable);
            // A hook is added on each Add. Extra hooks from re-adding are harmless, because Remove
            // returns early for non-members.
            selectable.gameObject.WhenDestroyed(() => {
                Remove(selectable);
            });
            
            OnChanged();
        }

        public void Remove(ISelectable selectable) {
            if(selectable == null || !selection.Contains(selectable)) {
                return;
            }

            selection.Remove(selectable);
            OnChanged();
        }

        /// <summary>
        /// Raises the change events even when the group is already empty.
        /// </summary>
        public void Clear() {
            selection.Clear();
            OnChanged();
        }

        public bool IsSelected(ISelectable selectable) {
            return selection.Contains(selectable);
        }

        /// <summary>
        /// Changed always comes first, then exactly one of Empty or NotEmpty.
        /// </summary>
        private void OnChanged() {
            Changed?.Invoke(this, EventArgs.Empty);

            if (IsEmpty) {
                Empty?.Invoke(this, EventArgs.Empty);
            } else {
                NotEmpty?.Invoke(this, EventArgs.Empty);
            }
        }

        public IEnumerator<ISelectable> GetEnumerator() => selection.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
