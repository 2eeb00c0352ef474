/*
 * Declares the task contract that TaskBase implements: starting, completion and fault checks, the
 * thrown exception, continuations, and a typed result variant.
 */
using System;

namespace Altara.Threading.Tasks {
    public interface ITask {
        Exception Exception { get; }
        bool IsFaulted { get; }
        bool IsCompleted { get; }
        ITask ContinueWith(Action<ITask> action);
        void Start();
    }

    public interface ITask<TResult> : ITask {
        TResult Result { get; }
    }
}
