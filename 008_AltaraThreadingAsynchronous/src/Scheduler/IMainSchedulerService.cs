using System;
using System.Threading.Tasks;
using Altara.Threading.Tasks;

namespace Altara.Threading.Asynchronous.Scheduler
{
    /// <summary>
    /// The service outlives any one MainScheduler; IsDisposed shows when it must be replaced.
    /// </summary>
    internal interface IMainSchedulerService : IDisposable
    {
        /// <summary>
        /// Flag indicating that this object has been disposed
        /// </summary>
        bool IsDisposed { get; }

        void Init(SchedulerSetting settings);

        /// <summary>
        /// Executes Items until either the queue is empty or the maximum allowed ms has elapsed
        /// </summary>
        void Update();

        /// <summary>
        /// Enqueue <paramref name="action"/> to be executed when time permits
        /// </summary>
        /// <param name="action">Action to be executed</param>
        /// <returns>Id of the scheduled item</returns>
        Guid Run(Action action);

        /// <summary>
        /// Enqueue <paramref name="task"/> to be executed when time permits.
        /// </summary>
        /// <param name="task">Task to be executed</param>
        /// <returns>Id of the scheduled item</returns>
        Guid Run(ITask task);

        /// <summary>
        /// Execute <paramref name="action"/> on every Update, after the queued items
        /// </summary>
        void RunOnUpdate(Action action);

        /// <summary>
        /// Execute <paramref name="action"/> once when the service is disposed
        /// </summary>
        void RunOnDestroy(Action action);

        /// <summary>
        /// Cancel a scheduled item
        /// </summary>
        /// <param name="id">Id of the scheduled item</param>
        bool Cancel(Guid id);
    }
}
