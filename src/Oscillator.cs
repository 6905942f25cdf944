using System;
using System.Threading;

namespace LandeNia
{
	/// <summary>
	/// Implements an Oscillator that provides shared periodic clock ticks.
	/// </summary>
	public static class Oscillator
	{
		/// <summary>
		/// The interval period for the sourcing timer (4 Hz).
		/// </summary>
		private const int INTERVAL = 250; // 4 Hz
		/// <summary>
		/// Synchronisation lock object.
		/// </summary>
		private static readonly object eventLock = new object();
		/// <summary>
		/// The timer to which the oscillator clocks.
		/// </summary>
		private static Timer timer;

		/// <summary>
		/// Subscribers of the 1 Hz tick.
		/// </summary>
		private static event EventHandler oneHzTick;

		/// <summary>
		/// Subscribers of the 4 Hz tick.
		/// </summary>
		private static event EventHandler fourHzTick;

		/// <summary>
		/// Counter that allows to divide the 4 Hz timer ticks by 4.
		/// </summary>
		private static int fourHzOccuranceCounter = 0;

		/// <summary>
		/// Fires when the oscillator timer is ticking at 1 Hz.
		/// </summary>
		/// <remarks>
		/// Not thread safe; only to be used in the main message based thread.
		/// </remarks>
		public static event EventHandler OneHzTick
		{
			add
			{
				lock (eventLock)
				{
					// Timer shared with fourHzTick - need only create once.
					if (oneHzTick == null && fourHzTick == null)
					{
						// A leftover timer is disposed before a new one is made, so two timers
						// never drive the same events.
						if (timer != null)
						{
							timer.Dispose();
							timer = null;
						}
						// Due time 0 makes the first tick fire at once, then every 250 ms, so four
						// ticks span 1000 ms.
						timer = new Timer(new TimerCallback(OnTimerTick), null, 0, INTERVAL);
					}

					// Added under the lock so the timer check and the subscription happen as one
					// step.
					oneHzTick += value;
				}
			}

			remove
			{
				lock (eventLock)
				{
					oneHzTick -= value;

					// The shared timer is disposed only when neither event has subscribers left.
					if (oneHzTick == null && fourHzTick == null && timer != null)
					{
						timer.Dispose();
						timer = null;
					}
				}
			}
		}

		/// <summary>
		/// Fires when the oscillator timer is ticking at 4 Hz.
		/// </summary>
		/// <remarks>
		/// Not thread safe; only to be used in the main message based thread.
		/// </remarks>
		public static event EventHandler FourHzTick
		{
			add
			{
				lock (eventLock)
				{
					// Timer shared with oneHzTick - need only create once.
					if (oneHzTick == null && fourHzTick == null)
					{
						if (timer != null)
						{
							timer.Dispose();
							timer = null;
						}
						timer = new Timer(new TimerCallback(OnTimerTick), null, 0, INTERVAL);
					}

					fourHzTick += value;
				}
			}

			remove
			{
				lock (eventLock)
				{
					fourHzTick -= value;

					// Same rule as the 1 Hz remover: the timer stops only when both events are
					// empty.
					if (oneHzTick == null && fourHzTick == null && timer != null)
					{
						timer.Dispose();
						timer = null;
					}
				}
			}
		}

		/// <summary>
		/// Called when the timer ticks.
		/// </summary>
		/// <param name="arg"></param>
		private static void OnTimerTick(object arg)
		{
			// Raise only the 4Hz tick, the 1Hz tick is to be raised every fourth tick.
			// On the fourth, eighth and later ticks, the 1 Hz event fires before that tick's 4 Hz
			// event. The counter changes atomically, so callbacks that overlap on pool threads
			// each count once, and only the one that reaches a multiple of 4 fires the 1 Hz.
			if (Interlocked.Increment(ref fourHzOccuranceCounter) % 4 == 0)
			{
				// Ticked 4 times - fire the 1Hz.
				EventsHelper.FireEvent(oneHzTick, new object[] { timer, new EventArgs() });

				// Reset the occurance counter, keeping any tick counted meanwhile.
				Interlocked.Add(ref fourHzOccuranceCounter, -4);
			}

			// Every tick fires the 4Hz.
			EventsHelper.FireEvent(fourHzTick, new object[] { timer, new EventArgs() });
		}
	}
}
