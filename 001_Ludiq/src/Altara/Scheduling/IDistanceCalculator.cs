using UnityEngine;

namespace Altara.Scheduling {
    /// <summary>
    /// A component whose distance to something is worked out by DistanceCalculatorService, a few
    /// per frame.
    /// </summary>
    public interface IDistanceCalculator {
        /// <summary>
        /// Calculators within this distance of each other share one calculation; 0 or less
        /// calculates alone.
        /// </summary>
        float BatchDistance { get; }

        /// <summary>
        /// The latest distance, also set from a batch's shared calculation.
        /// </summary>
        float Distance { get; set; }

        Transform transform { get; }

        float CalculateDistance();
    }
}
