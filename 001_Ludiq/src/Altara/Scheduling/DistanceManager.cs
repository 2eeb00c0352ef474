/*
 * Holds the per-update work limits used by the distance services, as an asset fetched or created
 * at a fixed path. Each limit defaults to one. The services read the limits once, when they are
 * constructed.
 */
using UnityEngine;
using Altara.Core;

namespace Altara.Scheduling {
    public class DistanceManager : ScriptableObject {
        private const string path = "DistanceManager";

        public static DistanceManager Instance {
            get {
                return AssetUtility.GetOrCreate<DistanceManager>(path);
            }
        }

        public int MaxBatchesPerUpdate => maxBatchesPerUpdate;
        public int MaxSolosPerUpdate => maxSolosPerUpdate;
        public int MaxEventsPerUpdate => maxEventsPerUpdate;

        [SerializeField] private int maxBatchesPerUpdate = 1;
        [SerializeField] private int maxSolosPerUpdate = 1;
        [SerializeField] private int maxEventsPerUpdate = 1;
    }
}
