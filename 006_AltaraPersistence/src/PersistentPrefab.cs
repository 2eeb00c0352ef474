/*
 * Registers its GameObject with PersistentPrefabService on Awake and removes it on destroy. Prefab
 * falls back to the GameObject itself when no prefab is assigned.
 */
using UnityEngine;

namespace Altara.Persistence
{
    public class PersistentPrefab : MonoBehaviour
    {
        [SerializeField]
        private GameObject prefab = null;

        public GameObject Prefab { get => prefab != null ? prefab : gameObject; set => prefab = value; }

        protected void Awake()
        {
            PersistentPrefabService.Instance.Add(gameObject, this);
        }

        protected void OnDestroy()
        {
            PersistentPrefabService.Instance.Remove(gameObject);
        }
    }
}
