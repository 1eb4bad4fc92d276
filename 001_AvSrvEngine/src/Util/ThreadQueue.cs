/*
 * Manages a fixed number of worker slots. A slot is free when it is null or its thread has ended.
 * Start fills the first free slot and StartAll fills every free slot, each with a
 * below-normal-priority thread. Each thread receives this queue as its argument so it can poll
 * IsCancelled. Stop only raises that flag, so workers must check it themselves. The two wait
 * methods block the caller.
 */
using System.Linq;
using System.Threading;

namespace AvSrvEngine.Util
{
	public class ThreadQueue
	{
		#region Fields
		Thread[] _threads;
		#endregion

		#region C'Tor

		public ThreadQueue(int capacity)
			: base()
		{
			_threads = new Thread[capacity];
		}

		#endregion

		#region Public

		public bool IsCancelled { get; private set; }

		public bool Start(ParameterizedThreadStart action)
		{
			// Starting a thread clears the flag, which also clears a pending Stop for workers that
			// are already running.
			IsCancelled = false;
			for (int i = 0; i < _threads.Length; i++)
			{
				if (_threads[i] == null || !_threads[i].IsAlive)
				{
					_threads[i] = new Thread(action)
					{
						Priority = ThreadPriority.BelowNormal
					};
					_threads[i].Start(this);
					return true;
				}
			}
			// All slots are busy, so nothing was started.
			return false;
		}

		public void StartAll(ParameterizedThreadStart action)
		{
			IsCancelled = false;
			for (int i = 0; i < _threads.Length; i++)
			{
				if (_threads[i] == null || !_threads[i].IsAlive)
				{
					_threads[i] = new Thread(action)
					{
						Priority = ThreadPriority.BelowNormal
					};
					_threads[i].Start(this);
				}
			}
		}

		public void WaitForFreeThread()
		{
			// Busy-waits, yielding with Sleep(0) on each pass, until some slot is free.
			while (true)
			{
				foreach (Thread thread in _threads)
				{
					if (thread == null || !thread.IsAlive)
					{
						return;
					}
				}

				// no free thread, sleep and check again
				Thread.Sleep(0);
			}
		}

		public void WaitForAllThreads()
		{
			foreach (Thread thread in _threads)
			{
				if (thread != null && thread.IsAlive)
				{
					// Joins the threads one at a time in slot order.
					thread.Join();
				}
			}
		}

		public void Stop()
		{
			IsCancelled = true;
		}

		#endregion
	}
}
