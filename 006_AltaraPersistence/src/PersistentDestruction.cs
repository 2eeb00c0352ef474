/*
 * Records in a save, under the key Id + ".d", that this object was destroyed. On load it destroys
 * the GameObject again if so, unless destroy is turned off.
 */
using UnityEngine;

namespace Altara.Persistence
{
    
    public class PersistentDestruction : PersistentBehaviour
    {
        
        public bool IsDestroyed { get; private set; }
        
        [SerializeField, Tooltip("Whether to actually destroy this game object on Destroy/Load")] 
        private bool destroy = true;

        public PersistentDestruction()
        {
            IsDestroyed = false;
        }

        public void Destroy()
        {
            IsDestroyed = true;
            Save(Saves.Current);
            if (destroy)
            {
                Destroy(gameObject);
            }
        }

        protected override bool LoadImpl(IPersistenceModel save)
        {
            IsDestroyed = save.GetBool(Key);
            if (IsDestroyed && destroy)
            {
                Destroy(gameObject);
            }
            return true;
        }

        protected override bool SaveImpl(IPersistenceModel save)
        {
            // Only true is ever written; without the key GetBool returns false, so a save that
            // never saw the destruction loads the object as alive.
            if(IsDestroyed) save.SetBool(Key, IsDestroyed);
            return true;
        }
        
        private string Key => $"{Id}.d";
    }
    
}
