using System;

namespace SolreTro.ComponentModel
{
    /// <summary>
    /// Progress of one piece of background work. Each instance gets a fresh Id, so reports of the
    /// same work, which reuse the instance, can be told from those of other work.
    /// </summary>
    public class WorkerProgress : IWorkerProgress
    {
        public WorkerProgress()
        {
            Id = Guid.NewGuid();
        }

        public Guid Id { get; }

        public string Text { get; set; }

        /// <summary>
        /// Percentage done, 0 to 100.
        /// </summary>
        public int Progress { get; set; }

        /// <summary>
        /// Sets Progress to the percentage of current out of total, rounded.
        /// </summary>
        public void SetProgress(int current, int total)
        {
            Progress = Convert.ToInt32(Math.Round(current / (double)total * 100));
        }
    }
}
