/*
 * Runs an action on a thread-pool thread, recording its status and any exception, then signals a
 * wait handle and calls OnFinished.
 */
using System;

namespace Altara.Threading.Tasks {
    public class Task : TaskBase, ITask {
        public static ITask Run(Action action) {
            Task task = new Task(action);
            task.Start();
            return task;
        }

        /// <summary>
        /// Created unsignaled and set once in ThreadRun's finally, whether the action completed or
        /// threw.
        /// </summary>
        private System.Threading.ManualResetEvent waitHandle = new System.Threading.ManualResetEvent(false);

        public Task(Action action) {
            this.Init(action);
        }

        public override void Start() {
            this.Status = TaskStatus.WaitingToRun;
            System.Threading.ThreadPool.QueueUserWorkItem(
                new System.Threading.WaitCallback(this.ThreadRun),
                this.TaskAction
            );
        }

        private void ThreadRun(object state) {
            Status = TaskStatus.Running;
            try {
                (state as Action).Invoke();
                Status = TaskStatus.RanToCompletion;
            } catch(Exception ex) {
                // The exception is stored on the task rather than rethrown on the pool thread.
                this.Exception = ex;
                Status = TaskStatus.Faulted;
            } finally {
                // The handle is set before OnFinished runs.
                this.waitHandle.Set();
                this.OnFinished();
            }
        }
    }
}
