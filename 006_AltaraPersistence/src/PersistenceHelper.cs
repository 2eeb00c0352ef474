/*
 * Forwards Save, Load and typed setter calls to the save named by saveName through Saves.
 * Persistence is looked up again on every call rather than cached, so the setters always write to
 * whichever model the name resolves to at that moment.
 */
using UnityEngine;

namespace Altara.Persistence
{
    public class PersistenceHelper: MonoBehaviour
    {
        [SerializeField, Tooltip("If not specified Current save will be used")]
        private string saveName;

        public IPersistenceModel Persistence => Saves.Get(saveName);

        public void Save()
        {
            // saveName is passed unchanged, so an empty value leaves it to Saves to choose the
            // save.
            Saves.Save(saveName);
        }

        public void Load()
        {
            Saves.Load(saveName);
        }

        public void SetString(string key, string value)
        {
            Persistence.SetString(key, value);
        }

        public void SetInt(string key, int value)
        {
            Persistence.SetInt(key, value);
        }

        public void SetFloat(string key, float value)
        {
            Persistence.SetFloat(key, value);
        }

        public void SetBool(string key, bool value)
        {
            Persistence.SetBool(key, value);
        }

        public void SetVector3(string key, Vector3 value)
        {
            Persistence.SetVector3(key, value);
        }

        public void SetDateTime(string key, System.DateTime value)
        {
            Persistence.SetDateTime(key, value);
        }
    }
}
