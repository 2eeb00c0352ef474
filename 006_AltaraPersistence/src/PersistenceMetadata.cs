/*
 * Plain metadata record: the name is fixed at construction, the date starts at the current local
 * time, and the size starts at zero and is set by callers.
 */
using System;

namespace Altara.Persistence
{
    
    public class PersistenceMetadata : IPersistenceMetadata
    {
#region Ctor

        public PersistenceMetadata(string name)
        {
            Name = name;
            Date = DateTime.Now;
            Size = 0;
        }
        
#endregion
#region Properties

        public string Name { get; private set; }
        public DateTime Date { get; set; }
        public int Size { get; set; }
        
#endregion
    }
    
}
