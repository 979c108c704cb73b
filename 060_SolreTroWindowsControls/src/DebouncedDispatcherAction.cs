using System.Windows.Threading;

namespace SolreTro.Windows.Controls;

/// <summary>
/// Coalesces rapid invocations into one callback after a delay.
/// </summary>
public sealed class DebouncedDispatcherAction
{
    private readonly TimeSpan delay;
    private readonly Action action;
    private readonly Dispatcher? dispatcher;
    private DispatcherTimer? timer;
    private bool pending;

    public DebouncedDispatcherAction(
        TimeSpan delay,
        Action action,
        Dispatcher? dispatcher)
    {
        this.delay = delay;
        this.action = action ?? throw new ArgumentNullException(nameof(action));
        this.dispatcher = dispatcher;
    }

    /// <summary>Indicates a delayed invocation is queued.</summary>
    public bool IsPending => this.pending;

    /// <summary>Resets the debounce timer and marks work as pending.</summary>
    public void Queue()
    {
        // With no dispatcher, work is only marked pending and runs solely when Flush is called.
        this.pending = true;
        if (this.dispatcher == null)
        {
            return;
        }

        if (this.timer == null)
        {
            // The timer is created once on first use; Background priority lets input and rendering
            // run before the action.
            this.timer = new DispatcherTimer(DispatcherPriority.Background, this.dispatcher)
            {
                Interval = this.delay,
            };
            this.timer.Tick += this.TimerTick;
        }

        // Stopping and starting restarts the interval, so a burst of Queue calls runs the action
        // once, a full delay after the last call.
        this.timer.Stop();
        this.timer.Start();
    }

    /// <summary>Immediately runs any pending action and clears the pending flag.</summary>
    public void Flush()
    {
        this.timer?.Stop();
        // Flush with nothing pending does nothing, so the action never runs twice for one burst.
        if (!this.pending)
        {
            return;
        }

        // The flag is cleared before the action runs, so a Queue call made from inside the action
        // schedules a fresh run.
        this.pending = false;
        this.action();
    }

    private void TimerTick(object? sender, EventArgs e)
    {
        this.Flush();
    }
}
