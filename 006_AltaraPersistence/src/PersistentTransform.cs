/*
 * Saves the object's transform as a single entry under "{Id}.t" through the model's SetTransform
 * and GetTransform, filtered by settings.
 */
namespace Altara.Persistence
{
    using UnityEngine;

    public class PersistentTransform : PersistentBehaviour
    {
        [SerializeField]
        private TransformPersistenceSettings settings = null;

        protected override bool LoadImpl(IPersistenceModel save)
        {
            if (save.HasKey(Key))
            {
                return save.GetTransform(Key, transform, settings);
            }
            else
            {
                // Older saves keep position, rotation and scale under separate ".p", ".r" and ".s"
                // keys. Each one is applied and then deleted, so the next save stores only the
                // combined entry.
                if (settings.includePosition && save.HasKey(PositionKey))
                {
                    transform.position = save.GetVector3(PositionKey, transform.position);
                    save.DeleteKey(PositionKey);
                }
                if (settings.includeRotation && save.HasKey(RotationKey))
                {
                    transform.rotation = Quaternion.Euler(save.GetVector3(RotationKey, transform.rotation.eulerAngles));
                    save.DeleteKey(RotationKey);
                }
                if (settings.includeScale && save.HasKey(ScaleKey))
                {
                    transform.localScale = save.GetVector3(ScaleKey, transform.localScale);
                    save.DeleteKey(ScaleKey);
                }
            }

            // This path reports success even when none of the older keys were present.
            return true;
        }

        protected override bool SaveImpl(IPersistenceModel save)
        {
            return save.SetTransform(Key, transform, settings);
        }

        private string Key => $"{Id}.t";

        private string PositionKey => $"{Id}.p";

        private string RotationKey => $"{Id}.r";

        private string ScaleKey => $"{Id}.s";
    }
}
