/*
 * Spreads distance calculations for IDistanceCalculator objects across frames. Add puts a
 * calculator with a positive BatchDistance into the first batch close enough for both sides, or
 * starts a new batch led by it; every other calculator goes into a solo list. Each scheduled
 * Update runs a capped number of batches and solos, round robin, resuming where the previous
 * update stopped. A batch computes only its parent's distance and copies that value to every
 * child. Add also stores a closure per calculator, so Remove undoes exactly the placement chosen
 * at Add time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Altara.Core;

namespace Altara.Scheduling {
    public class DistanceCalculatorService : IDisposable {
        private static DistanceCalculatorService _instance = null;
        /// <summary>
        /// Created lazily on first access. If the constructor throws, the exception is logged and
        /// null is returned, so callers must handle null; the next access tries to construct again.
        /// </summary>
        public static DistanceCalculatorService Instance {
            get {
                if (_instance == null) {
                    try {
                        _instance = new DistanceCalculatorService();
                    } catch (Exception e) {
                        _instance = null;
                        Debug.LogException(e);
                    }
                }

                return _instance;
            }
        }

        /// <summary>
        /// Reports whether an instance exists, without creating one the way Instance does.
        /// </summary>
        public static bool IsActive => _instance != null;

        private List<DistanceBatch> batches = new List<DistanceBatch>();
        private List<IDistanceCalculator> solos = new List<IDistanceCalculator>();
        /// <summary>
        /// Maps each added calculator to a closure that undoes its placement. Dictionary.Add throws
        /// if the same calculator is added twice without a Remove in between.
        /// </summary>
        private Dictionary<IDistanceCalculator, Action> removals = new Dictionary<IDistanceCalculator, Action>();
        /// <summary>
        /// Both cursors persist between updates so the round robin picks up after the last item
        /// that was processed.
        /// </summary>
        private int batchIdx = 0;
        private int soloIdx = 0;
        private int maxBatchesPerUpdate;
        private int maxSolosPerUpdate;
        private bool isDisposed = false;

        /// <summary>
        /// The limits are read once here, so later changes to DistanceManager do not affect an
        /// existing service. Dispose is registered to run on scene destruction.
        /// </summary>
        public DistanceCalculatorService() {
            maxBatchesPerUpdate = DistanceManager.Instance.MaxBatchesPerUpdate;
            maxSolosPerUpdate = DistanceManager.Instance.MaxSolosPerUpdate;
            Scheduler.RunOnUpdate(Update);
            Scheduler.RunOnDestroy(Dispose);
        }

        private void Update() {
            if(isDisposed) {
                Debug.LogWarning("DistanceService.Update was called after it was disposed");
                return;
            }

            // Example: maxBatchesPerUpdate 2, five batches, batchIdx 4. The update runs batch 4,
            // then wraps to 0 and runs batch 0, leaving batchIdx at 1.
            var numBatches = Mathf.Min(maxBatchesPerUpdate, batches.Count);
            for(int i = 0; i < numBatches; ++i) {
                if(batchIdx >= batches.Count) {
                    batchIdx = 0;
                }

                var batch = batches[batchIdx];
                // A null batch is dropped here, and so is one whose Calculate returns false
                // because it has neither a parent nor children.
                if(batch == null || batch.Calculate() == false) {
                    batches.RemoveAt(batchIdx);
                    Debug.LogWarning("DistanceService: Batch was not cleaned up");
                }

                ++batchIdx;
            }

            // Solos are cycled the same way as batches, each computing its own distance.
            var numSolos = Mathf.Min(maxSolosPerUpdate, solos.Count);
            for(int i = 0; i < numSolos; ++i) {
                if(soloIdx >= solos.Count) {
                    soloIdx = 0;
                }

                solos[soloIdx].CalculateDistance();
                ++soloIdx;
            }
        }

        public void Add(IDistanceCalculator distanceCalc) {
            if(isDisposed) {
                Debug.LogWarning("DistanceService.Add was called after it was disposed");
                return;
            }

            var added = false;

            // A BatchDistance of zero or below means the calculator is never grouped.
            if(distanceCalc.BatchDistance > 0) {
                foreach(var batch in batches) {
                    var distance = Vector3.Distance(batch.Position, distanceCalc.transform.position);
                    // Both ranges must hold. Example: calculator range 5, batch range 3, distance
                    // 4 does not join, because 4 is not below 3.
                    if(distance < distanceCalc.BatchDistance && distance < batch.BatchDistance) {
                        batch.Add(distanceCalc);
                        added = true;

                        // The closure captures this batch, so removal goes to the same batch even
                        // after its parent has changed.
                        removals.Add(distanceCalc, () => RemoveImpl(distanceCalc, batch));
                        break;
                    }
                }

                if(!added) {
                    // The new calculator becomes the batch's parent, and the batch has no children
                    // yet.
                    var batch = new DistanceBatch(distanceCalc);
                    batches.Add(batch);
                    removals.Add(distanceCalc, () => RemoveImpl(distanceCalc, batch));
                }
            } else {
                solos.Add(distanceCalc);
                removals.Add(distanceCalc, () => solos.Remove(distanceCalc));
            }

        }

        /// <summary>
        /// After the closure runs, the entry is dropped, so a second Remove of the same calculator
        /// logs an error.
        /// </summary>
        public void Remove(IDistanceCalculator distanceCalc) {
            if (isDisposed) {
                Debug.LogWarning("DistanceService.Add was called after it was disposed");
                return;
            }

            if (removals.TryGetValue(distanceCalc, out Action removal)) {
                removal();
                removals.Remove(distanceCalc);
            } else {
                Debug.LogError("DistanceService: Removal action not found");
            }
        }

        /// <summary>
        /// Guarded by isDisposed so that it runs only once. Clearing _instance lets the next
        /// Instance access build a fresh service.
        /// </summary>
        public void Dispose() {
            if(!isDisposed) {
                batches.Clear();
                solos.Clear();
                removals.Clear();
                batches = null;
                solos = null;
                removals = null;

                isDisposed = true;
                _instance = null;
            }
        }

        /// <summary>
        /// The batch leaves the list only once it has no parent and no children.
        /// </summary>
        private void RemoveImpl(IDistanceCalculator distanceCalc, DistanceBatch batch) {
            batch.Remove(distanceCalc);
            if (batch.IsEmpty) {
                batches.Remove(batch);
            }
        }

        private class DistanceBatch {
            private IDistanceCalculator parent;
            private Transform transform;
            private HashSet<IDistanceCalculator> children;

            /// <summary>
            /// Follows the current parent's transform, so Add measures from whichever calculator
            /// leads the batch now.
            /// </summary>
            public Vector3 Position => transform.position;

            public IDistanceCalculator Parent {
                get { return parent; }
                // Caches the parent's transform together with the parent; a null parent clears
                // both.
                private set {
                    parent = value;
                    transform = value != null ? value.transform : null;
                }
            }

            public IEnumerable<IDistanceCalculator> Children {
                get {
                    if(children == null) {
                        yield break;
                    } else {
                        foreach(var child in children) {
                            yield return child;
                        }
                    }
                }
            }

            public DistanceBatch(IDistanceCalculator parent) {
                Parent = parent;
            }

            /// <summary>
            /// A missing parent with children left is repaired by promoting a child before the
            /// distance is computed.
            /// </summary>
            public bool Calculate() {
                if(IsEmpty) {
                    return false;
                }

                if(Parent == null) {
                    ReplaceParent();
                    Debug.LogWarning("DistanceService: Batch Parent was not replaced");
                }

                // One distance computation per batch per round, shared by every child.
                var distance = Parent.CalculateDistance();

                if(children != null) {
                    foreach(var child in children) {
                        child.Distance = distance;
                    }
                }

                return true;
            }

            public void Add(IDistanceCalculator distanceCalc) {
                if(children == null) {
                    children = new HashSet<IDistanceCalculator>();
                }

                children.Add(distanceCalc);
            }

            /// <summary>
            /// Removing the parent promotes a child. If there are no children, the parent is set to
            /// null, which makes IsEmpty true so RemoveImpl drops the batch.
            /// </summary>
            public void Remove(IDistanceCalculator distanceCalc) {
                if(Parent == distanceCalc) {
                    if(!ReplaceParent()) {                  
                        Parent = null; //No children, stop use of batch
                    }
                } else {
                    children.Remove(distanceCalc);
                }
            }

            public bool IsEmpty => Parent == null && (children == null || children.Count == 0);
            /// <summary>
            /// Taken from the current parent, so a batch's joining range changes when a child is
            /// promoted.
            /// </summary>
            public float BatchDistance => Parent.BatchDistance;

            /// <summary>
            /// HashSet.First gives no guaranteed order, so which child is promoted is unspecified.
            /// The return value tells whether any child existed.
            /// </summary>
            private bool ReplaceParent() {
                var hasChildren = children != null && children.Count > 0;
                if (hasChildren) {
                    Parent = children.First(); //The chosen child to replace the Parent
                    children.Remove(Parent);
                }

                return hasChildren;
            }
        }
    }
}
