/*
 * Read contract for a save's metadata: its name, its size and a date that callers can change.
 */
using System;

namespace Altara.Persistence
{
    public interface IPersistenceMetadata
    {
        string Name { get; }
        DateTime Date { get; set; }
        int Size { get; }
    }
}
