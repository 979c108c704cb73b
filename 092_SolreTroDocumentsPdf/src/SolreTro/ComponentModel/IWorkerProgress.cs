using System;

namespace SolreTro.ComponentModel
{
    /// <summary>
    /// The state a background worker hands on with each progress report.
    /// </summary>
    public interface IWorkerProgress
    {
        Guid Id { get; }

        string Text { get; }

        int Progress { get; }
    }
}
