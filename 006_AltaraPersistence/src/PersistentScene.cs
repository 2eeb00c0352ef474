/*
 * Saves the active scene's name under sceneKey. Loading only reports whether that key is present;
 * it neither switches scenes nor reads the name.
 */
namespace Altara.Persistence
{
    using UnityEngine;
    using UnityEngine.SceneManagement;

    public class PersistentScene : PersistentBehaviour
    {
        [SerializeField]
        private string sceneKey = "Scene";

        protected override bool LoadImpl(IPersistenceModel save)
        {
            if(!save.HasKey(sceneKey))
            {
                return false;
            }

            return true;
        }

        protected override bool SaveImpl(IPersistenceModel save)
        {
            return save.SetString(sceneKey, SceneManager.GetActiveScene().name);
        }
    }
}
