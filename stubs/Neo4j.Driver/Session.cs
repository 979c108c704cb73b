// Stand-in for the Neo4j.Driver client (sessions and transactions), which no package registry serves. No database
// server is rebuilt: every query that a session or transaction runs answers with no records, and the query text and
// parameters it was given are kept on its result (IResult.Consume().Query).
using System;
using System.Collections.Generic;

namespace Neo4j.Driver
{
    public interface ISession : IDisposable
    {
        IResult Run(string query, IDictionary<string, object> parameters);

        ITransaction BeginTransaction(Action<TransactionConfigBuilder> action);
    }

    public interface ITransaction : IDisposable
    {
        IResult Run(string query, IDictionary<string, object> parameters);

        void Commit();

        void Rollback();
    }

    public sealed class TransactionConfigBuilder
    {
        internal TimeSpan? Timeout { get; private set; }

        public TransactionConfigBuilder WithTimeout(TimeSpan? timeout)
        {
            Timeout = timeout;
            return this;
        }
    }

    internal sealed class StandInSession : ISession
    {
        private bool disposed;

        public StandInSession(AccessMode accessMode)
        {
            AccessMode = accessMode;
        }

        public AccessMode AccessMode { get; }

        public IResult Run(string query, IDictionary<string, object> parameters)
        {
            if (disposed)
                throw new ObjectDisposedException(nameof(ISession));
            return new StandInResult(new Query(query, parameters));
        }

        public ITransaction BeginTransaction(Action<TransactionConfigBuilder> action)
        {
            if (disposed)
                throw new ObjectDisposedException(nameof(ISession));

            var builder = new TransactionConfigBuilder();
            action?.Invoke(builder);
            // The timeout read from the builder is dropped: unlike a real transaction, this one
            // has no time limit.
            return new StandInTransaction();
        }

        public void Dispose()
        {
            disposed = true;
        }
    }

    internal sealed class StandInTransaction : ITransaction
    {
        private bool open = true;

        public IResult Run(string query, IDictionary<string, object> parameters)
        {
            if (!open)
                throw new InvalidOperationException("The transaction is closed.");
            return new StandInResult(new Query(query, parameters));
        }

        public void Commit()
        {
            if (!open)
                throw new InvalidOperationException("The transaction is closed.");
            open = false;
        }

        public void Rollback()
        {
            open = false;
        }

        public void Dispose()
        {
            open = false;
        }
    }
}
