/*
 * Wraps each TraceSource write, flush and close in a fire-and-forget call that runs the matching
 * synchronous method on a thread-pool task. Every public method is async void, so it returns to
 * the caller at its first await and gives the caller no Task to wait on. All of them go through
 * AsyncHelper, so entries can reach listeners in a different order from the calls.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;

namespace SolreTro.Diagnostics;

public class AsyncTraceSource : TraceSource
{
    public AsyncTraceSource(string name) : base(name)
    {
    }

    public AsyncTraceSource(string name, SourceLevels defaultLevel) : base(name, defaultLevel)
    {
    }

    /// <summary>
    /// Close also runs on the pool, so returning from this call does not mean the listeners are
    /// closed.
    /// </summary>
    public async void CloseAsync()
    {
        await AsyncHelper(delegate
        {
            this.Close();
        });
    }

    public async void FlushAsync()
    {
        await AsyncHelper(delegate
        {
            this.Flush();
        });
    }

    public async void TraceDataAsync(TraceEventType eventType, int id, params object[] data)
    {
        await AsyncHelper(delegate
        {
            this.TraceData(eventType, id, data);
        });
    }

    public async void TraceDataAsync(TraceEventType eventType, int id, object data)
    {
        await AsyncHelper(delegate
        {
            this.TraceData(eventType, id, data);
        });
    }

    public async void TraceEventAsync(TraceEventType eventType, int id)
    {
        await AsyncHelper(delegate
        {
            this.TraceEvent(eventType, id);
        });
    }

    public async void TraceEventAsync(TraceEventType eventType, int id, string message)
    {
        await AsyncHelper(delegate
        {
            this.TraceEvent(eventType, id, message);
        });
    }

    public async void TraceEventAsync(TraceEventType eventType, int id, string format, params object[] args)
    {
        await AsyncHelper(delegate
        {
            this.TraceEvent(eventType, id, format, args);
        });
    }

    public async void TraceInformationAsync(string message)
    {
        await AsyncHelper(delegate
        {
            this.TraceInformation(message);
        });
    }

    public async void TraceInformationAsync(string format, params object[] args)
    {
        await AsyncHelper(delegate
        {
            this.TraceInformation(format, args);
        });
    }

    public async void TraceTransferAsync(int id, string message, Guid relatedActivityId)
    {
        await AsyncHelper(delegate
        {
            this.TraceTransfer(id, message, relatedActivityId);
        });
    }

    private async Task AsyncHelper(Action action)
    {
        // StartNew with an async delegate yields a Task<Task>. Awaiting it completes once the
        // delegate returns at Task.Yield, so action runs afterwards in that delegate's
        // continuation.
        await Task.Factory.StartNew(async delegate
        {
            await Task.Yield();
            action();
        }, TaskCreationOptions.PreferFairness);
    }
}
