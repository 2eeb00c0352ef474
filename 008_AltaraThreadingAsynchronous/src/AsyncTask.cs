using System;
using System.Threading.Tasks;
using Altara.Threading.Asynchronous.Scheduler;
using Altara.Threading.Tasks;

namespace Altara.Threading.Asynchronous
{
    /// <summary>
    /// Task that has been initialised to be executed asynchronously
    /// </summary>
    public class AsyncTask : TaskBase, ITask
    {
        /// <summary>
        /// Internal so tasks are only made by this library and queued through the scheduler.
        /// </summary>
        internal AsyncTask(Action action) : base(action) { }

        internal AsyncTask() { }
    }
}
