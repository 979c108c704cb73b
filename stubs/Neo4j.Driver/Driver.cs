// Stand-in for the Neo4j.Driver client (driver, authentication and session settings), which no package registry
// serves. No database server is rebuilt and no network connection is made: a driver only hands out stand-in
// sessions, which answer every query with no records (see Session.cs).
using System;
using System.Threading.Tasks;

namespace Neo4j.Driver
{
    public enum AccessMode
    {
        Read,
        Write
    }

    public interface IAuthToken
    {
    }

    public static class AuthTokens
    {
        public static IAuthToken Basic(string username, string password)
        {
            return new BasicAuthToken(username, password);
        }

        private sealed class BasicAuthToken : IAuthToken
        {
            public BasicAuthToken(string username, string password)
            {
                Username = username;
                Password = password;
            }

            public string Username { get; }

            public string Password { get; }
        }
    }

    public interface IDriver : IAsyncDisposable
    {
        ISession Session();

        ISession Session(Action<SessionConfigBuilder> action);
    }

    public sealed class SessionConfigBuilder
    {
        internal AccessMode DefaultAccessMode { get; private set; } = AccessMode.Write;

        public SessionConfigBuilder WithDefaultAccessMode(AccessMode defaultAccessMode)
        {
            DefaultAccessMode = defaultAccessMode;
            return this;
        }
    }

    public static class GraphDatabase
    {
        public static IDriver Driver(string uri)
        {
            return Driver(uri, null);
        }

        public static IDriver Driver(string uri, IAuthToken authToken)
        {
            if (uri == null)
                throw new ArgumentNullException(nameof(uri));
            return new StandInDriver(new Uri(uri), authToken);
        }
    }

    internal sealed class StandInDriver : IDriver
    {
        private bool disposed;

        public StandInDriver(Uri uri, IAuthToken authToken)
        {
            Uri = uri;
            AuthToken = authToken;
        }

        public Uri Uri { get; }

        public IAuthToken AuthToken { get; }

        public ISession Session()
        {
            return Session(null);
        }

        public ISession Session(Action<SessionConfigBuilder> action)
        {
            if (disposed)
                throw new ObjectDisposedException(nameof(IDriver));

            var builder = new SessionConfigBuilder();
            action?.Invoke(builder);
            // Unlike the real driver, the session gets only the access mode; the URI and token are
            // never used to reach a server.
            return new StandInSession(builder.DefaultAccessMode);
        }

        public ValueTask DisposeAsync()
        {
            disposed = true;
            return default;
        }
    }
}
