// Stand-in for the Neo4j.Driver client (results and their summaries), which no package registry serves. No
// database server is rebuilt: a result holds no records and its summary counts no writes; it keeps the query text
// and parameters that were run.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Neo4j.Driver
{
    public interface IResult : IEnumerable<IRecord>
    {
        IRecord Peek();

        IResultSummary Consume();
    }

    public interface IResultSummary
    {
        Query Query { get; }

        ICounters Counters { get; }
    }

    public interface ICounters
    {
        int NodesCreated { get; }

        int NodesDeleted { get; }

        int RelationshipsCreated { get; }

        int RelationshipsDeleted { get; }

        int PropertiesSet { get; }
    }

    public class Query
    {
        public Query(string text, IDictionary<string, object> parameters)
        {
            Text = text ?? throw new ArgumentNullException(nameof(text));
            Parameters = parameters ?? new Dictionary<string, object>();
        }

        public string Text { get; }

        public IDictionary<string, object> Parameters { get; }

        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>
    /// Consume only returns this same object as its summary and discards nothing, since there are
    /// no records to discard; Peek always gives null because the record list stays empty.
    /// </summary>
    internal sealed class StandInResult : IResult, IResultSummary, ICounters
    {
        private readonly IList<IRecord> records = Array.Empty<IRecord>();

        public StandInResult(Query query)
        {
            Query = query;
        }

        public Query Query { get; }

        public ICounters Counters => this;

        public int NodesCreated => 0;

        public int NodesDeleted => 0;

        public int RelationshipsCreated => 0;

        public int RelationshipsDeleted => 0;

        public int PropertiesSet => 0;

        public IRecord Peek()
        {
            return records.Count > 0 ? records[0] : null;
        }

        public IResultSummary Consume()
        {
            return this;
        }

        public IEnumerator<IRecord> GetEnumerator()
        {
            return records.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
