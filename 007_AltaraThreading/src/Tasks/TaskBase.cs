/*
 * Runs a stored action synchronously on the thread that calls Start, keeping status and any thrown
 * exception in lock-wrapped fields. Start moves Created to Running, then to RanToCompletion or
 * Faulted, and raises Finished afterward in either case. ContinueWith either runs a continuation
 * at once or subscribes it to Finished, sharing finishLock with OnFinished so that a continuation
 * added while the task is finishing is not missed.
 */
using System;
using System.Threading.Tasks;

namespace Altara.Threading.Tasks {
    public abstract class TaskBase : ITask {
        protected event EventHandler Finished;

        private AutoLock<TaskStatus> status = new AutoLock<TaskStatus>(TaskStatus.Created);
        private AutoLock<Exception> exception = new AutoLock<Exception>(null);
        private Action action;
        private readonly object finishLock = new object();

        protected Action TaskAction { get { return action; } }

        public TaskBase (Action action) {
            Init(action);
        }

        protected TaskBase() {
        }

        /// <summary>
        /// A subclass built with the parameterless constructor must call this before Start; it
        /// rejects null and resets Status to Created.
        /// </summary>
        protected void Init(Action action) { 
            if (action == null) throw new ArgumentNullException("action");
            this.action = action;
            Status = TaskStatus.Created;
        }

        public Exception Exception { get { return exception.Value; } protected set { exception.Value = value; } }
        public bool IsCanceled { get { return Status == TaskStatus.Canceled; } }
        public bool IsFaulted { get { return Status == TaskStatus.Faulted; } }
        /// <summary>
        /// True for all three terminal states, so a faulted or canceled task also counts as
        /// completed.
        /// </summary>
        public bool IsCompleted { get { return Status == TaskStatus.RanToCompletion || IsCanceled || IsFaulted; } }

        public virtual TaskStatus Status { get {return status.Value;} protected set {status.Value = value;} }

        public virtual void Start() {
            Status = TaskStatus.Running;
            try {
                action();
                Status = TaskStatus.RanToCompletion;
            }
            catch(Exception ex) {
                // Exception is stored before Status becomes Faulted, so a reader that sees
                // IsFaulted also finds Exception set.
                Exception = ex;
                Status = TaskStatus.Faulted;
            }
            finally {
                // Finished is raised after either outcome, which runs continuations subscribed
                // while the task was not yet completed.
                OnFinished();
            }
        }

        public virtual ITask ContinueWith(Action<ITask> action) {
            // Already finished: the action runs now on the caller's thread. The check and the
            // subscription are made under the same lock that OnFinished reads the event under.
            bool runNow;
            lock (finishLock) {
                runNow = IsCompleted;
                if (!runNow) Finished += (s, e) => action(this);
            }
            if (runNow) action(this);
            return this;
        }

        protected void OnFinished() {
            EventHandler handler;
            // The delegate is copied under the lock and invoked outside it, so handlers run
            // without holding finishLock.
            lock (finishLock) { handler = Finished; }
            if (handler != null) handler(this, EventArgs.Empty);
        }
    }
}
