/*
 * Runs queued tasks within a per-frame time budget. Run adds tasks to a priority queue and returns
 * a Guid that Cancel can use to remove them. Each Update dequeues and starts tasks until the
 * budget from the settings runs out, then starts every registered update task. Init must supply
 * the settings before Update is called. Dispose starts the destroy tasks, then clears the queue
 * and the update list, after which registering work or cancelling throws.
 */
using System;
using UnityEngine;
using Altara.Threading.Asynchronous.DataStructures;
using Altara.Threading.Tasks;

namespace Altara.Threading.Asynchronous.Scheduler
{
	internal class MainSchedulerService : IMainSchedulerService
	{
		private AsyncPriorityQueue<ITask, int> queue = new AsyncPriorityQueue<ITask, int>();
		private AsyncList<ITask> updateTasks = new AsyncList<ITask>();
		private AsyncList<ITask> destroyTasks = new AsyncList<ITask>();
		private SchedulerSetting settings;

		internal static IMainSchedulerService Instance
		{
			get
			{
				if(instance == null)
				{
					instance = new MainSchedulerService();
				}

				return instance;
			}
		}

		private static IMainSchedulerService instance = null;


		internal static void Inject(IMainSchedulerService service)
		{
			instance = service;
		}

		public bool IsDisposed { get { return queue == null; } }


		public void Init(SchedulerSetting settings)
		{
			this.settings = settings;
		}

		public void Dispose()
		{
			if (queue == null)
				return;

			if (destroyTasks != null)
			{
				destroyTasks.ForEach(RunTask);
				destroyTasks = null;
			}

			var tmp = queue;
			queue = null;
			tmp.Clear();


			updateTasks.Clear();
			updateTasks = null;
		}

		public void Update()
		{
			if (queue == null)
				return;

			// With IncludeTotalFrameTime, time counts from the start of the frame, so work done
			// earlier in the frame uses up the budget. Otherwise start marks the current time and
			// only this loop is counted. A MaxFrameTimeMS of 0 means no limit. The check runs
			// before each dequeue, so the last task started may overrun the budget.
			float start = settings.IncludeTotalFrameTime ? 0 : GetFrameTimeMS();
			for (float time = settings.IncludeTotalFrameTime ? GetFrameTimeMS() : 0;
			     (time < settings.MaxFrameTimeMS || settings.MaxFrameTimeMS == 0) && !queue.IsEmpty;
			     time = GetFrameTimeMS() - start)
			{
				var task = queue.DequeueOrDefault(null);
				if (task != null && !task.IsCompleted)
				{
					RunTask(task);
				}
			}

			updateTasks.ForEach(RunTask);
		}

		private void RunTask(ITask task)
		{
			task.Start();
			// A faulted task is reported through Unity's log.
			task.ContinueWith(t => 
			                  {
				if (t.IsFaulted)
				{
					Debug.LogException(t.Exception);
				}
			});
		}

		public Guid Run(Action action)
		{
			return Run(new AsyncTask(action));
		}

		public Guid Run(ITask task)
		{
			VerifyNotDisposed();

			return queue.Enqueue(task);
		}

		public void RunOnUpdate(Action action)
		{
			VerifyNotDisposed();

			updateTasks.Add(new AsyncTask(action));
		}

		public void RunOnDestroy(Action action)
		{
			VerifyNotDisposed();

			destroyTasks.Add(new AsyncTask(action));
		}

		public bool Cancel(Guid id)
		{
			if(queue == null)
			{
				throw new ObjectDisposedException("MainSchedulerService");
			}

			return queue.Remove(id);
		}

		protected virtual float GetFrameTimeMS()
		{
			// Gives the time since the frame began, for example realtimeSinceStartup 10.020 minus
			// unscaledTime 10.000 gives 20 ms.
			return (Time.realtimeSinceStartup - Time.unscaledTime) * 1000;
		}

		private void VerifyNotDisposed()
		{
			if (IsDisposed)
				throw new ObjectDisposedException("MainSchedulerService");
		}
	}
}
