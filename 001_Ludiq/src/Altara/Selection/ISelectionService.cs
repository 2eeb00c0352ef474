using System;
using System.Collections.Generic;

namespace Altara.Selection {
    /// <summary>
    /// A selection group: the selected items, in single or multi select.
    /// </summary>
    public interface ISelectionService<T> : IEnumerable<T> {
        /// <summary>
        /// Raised on every change, before Empty or NotEmpty.
        /// </summary>
        event EventHandler Changed;
        event EventHandler Empty;
        event EventHandler NotEmpty;

        bool IsEmpty { get; }

        bool IsMultiSelect { get; set; }

        void Add(T selectable);

        void Remove(T selectable);

        void Clear();

        bool IsSelected(T selectable);
    }
}
