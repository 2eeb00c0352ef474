/*
 * Something selectable that reports selection changes and when it is enabled or disabled.
 */
using System;
using UnityEngine;

namespace Altara.Selection {
    public interface ISelectable {
        bool IsSelected { get; }

        GameObject gameObject { get; }

        event EventHandler Selected;
        event EventHandler Deselected;
        event EventHandler<EventArgs<bool>> EnabledChanged;
    }
}
