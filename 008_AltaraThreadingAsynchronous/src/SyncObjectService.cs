/*
 * Runs each instantiation at once on the calling thread instead of queuing it, so nothing is ever
 * pending to cancel.
 */
using System;

namespace Altara.Threading.Asynchronous
{
    internal class SyncObjectService : AsyncObjectService
    {
        protected override void EnqueueCreation(Guid id, Action action)
        {
            action.Invoke();
        }

        protected override bool CancelCreation(Guid id)
        {
            return false;
        }
    }
}
