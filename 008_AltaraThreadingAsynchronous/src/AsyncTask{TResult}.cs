using System;
using Altara.Threading.Asynchronous.Scheduler;
using Altara.Threading.Tasks;

namespace Altara.Threading.Asynchronous
{
    /// <summary>
    /// Task that has been initialised to be executed asynchronously
    /// </summary>
    public class AsyncTask<TResult> : AsyncTask, ITask<TResult>
    {
        /// <summary>
        /// Result of the function with type <typeparamref name="TResult"/> 
        /// </summary>
        public TResult Result { get; private set; }

        internal AsyncTask(Func<TResult> function)
        {
            // The result is stored as part of the action, so Result stays at its default until the
            // task has run.
            base.Init(() => Result = function.Invoke());
        }

        public new ITask ContinueWith(Action<ITask<TResult>> continuationAction)
        {
            // The continuation receives this typed task rather than the base task passed in.
            base.ContinueWith(task => continuationAction.Invoke(this));

            return this;
        }
    }
}
