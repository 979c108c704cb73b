using System;
using System.Windows.Threading;

namespace SolreTro.Windows.Threading;

/// <summary>
/// Runs an action on the calling thread's dispatcher once calls have stopped for a while: each call
/// of <see cref="Debounce"/> restarts the wait, so only the last action of a quick series runs.
/// </summary>
public class DebounceDispatcher
{
	private DispatcherTimer timer;

	/// <summary>
	/// Runs <paramref name="action"/> with <paramref name="param"/> after <paramref name="interval"/>
	/// milliseconds without another call; a pending action from an earlier call is dropped.
	/// </summary>
	/// <param name="interval">The wait in milliseconds.</param>
	/// <param name="action">The action to run.</param>
	/// <param name="param">The value handed to the action.</param>
	public void Debounce(int interval, Action<object> action, object param = null)
	{
		timer?.Stop();

		timer = new DispatcherTimer(TimeSpan.FromMilliseconds(interval), DispatcherPriority.ApplicationIdle, (sender, e) =>
		{
			if (sender is DispatcherTimer elapsedTimer)
			{
				elapsedTimer.Stop();
			}

			timer = null;
			action?.Invoke(param);
		}, Dispatcher.CurrentDispatcher);

		timer.Start();
	}
}
