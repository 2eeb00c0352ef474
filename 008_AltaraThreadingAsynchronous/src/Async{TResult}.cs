using System;

namespace Altara.Threading.Asynchronous
{
    /// <summary>
    /// Object that will be executed over time
    /// </summary>
    /// <typeparam name="TResult">Result type</typeparam>
    public class Async<TResult> : AsyncTask<TResult>
    {
        /// <summary>
        /// Delegate for <see cref="Ready"/> event
        /// </summary>
        /// <param name="obj">Async object that became ready</param>
        public delegate void AsyncObjectEventHandler(Async<TResult> obj);

        /// <summary>
        /// Event that the async object is ready (<see cref="AsyncTask{TResult}.Finished"/> event with extra step, only if someone has subscribed, to avoid needless CPU cycles)
        /// </summary>
        public event AsyncObjectEventHandler Ready;

        /// <summary>
        /// Key that links this object to its pending scheduler entry and its created instance.
        /// </summary>
        internal Guid Id { get; private set; }

        internal Async(Func<TResult> function) : this(function, Guid.NewGuid()) { }

        private Async(Func<TResult> function, Guid id) : base(function)
        {
            Id = id;

            // Subscribed in the constructor so Ready fires once on every completion, and only
            // reaches handlers if any exist.
            Finished += (s, e) => OnReady();
        }

        private void OnReady()
        {
            Ready?.Invoke(this);
        }
    }
}
