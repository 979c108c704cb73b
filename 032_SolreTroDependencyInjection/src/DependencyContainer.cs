/*
 * Wraps a Unity container that has interception enabled and exposes it through
 * IDependencyContainer. Registration methods forward to the container and return it, so callers
 * can chain further Unity calls. Resolve overloads check registration first. The parameterless
 * Resolve<T> returns default(T) for an unregistered type, while the other overloads throw
 * InvalidOperationException. Disposing through IDisposable disposes the inner container and sets
 * Container to null, so no member may be used afterwards.
 */
using System.Globalization;
using Unity;
using Unity.Injection;
using Unity.Interception;
using Unity.Lifetime;
using Unity.Resolution;

namespace SolreTro.DependencyInjection
{
    public class DependencyContainer : IDependencyContainer, IDisposable
    {
        /// <summary>
        /// Guards Dispose so the inner container is disposed at most once.
        /// </summary>
        private bool disposedValue;

        public DependencyContainer()
        {
            // The interception extension lets registrations carry interception injection members.
            Container = new UnityContainer()
                .AddNewExtension<Interception>();
        }

        /// <summary>
        /// Set only here and in Dispose, which clears it to null.
        /// </summary>
        public IUnityContainer Container { get; private set; }

        public bool IsRegistered(Type type)
        {
            return Container.IsRegistered(type);
        }

        public bool IsRegistered(Type type, string name)
        {
            return Container.IsRegistered(type, name);
        }

        public bool IsRegistered<T>()
        {
            return Container.IsRegistered<T>();
        }

        public bool IsRegistered<T>(string name)
        {
            return Container.IsRegistered<T>(name);
        }

        public IUnityContainer RegisterInstance(Type type, object instance)
        {
            return Container.RegisterInstance(type, instance);
        }

        public IUnityContainer RegisterInstance(Type type, object instance, IInstanceLifetimeManager lifetime)
        {
            return Container.RegisterInstance(type, instance, lifetime);
        }

        public IUnityContainer RegisterInstance(Type type, string name, object instance, IInstanceLifetimeManager lifetime)
        {
            return Container.RegisterInstance(type, name, instance, lifetime);
        }

        /// <summary>
        /// T1 is the type asked for at resolve time; T2 is the concrete type Unity builds for it.
        /// </summary>
        public IUnityContainer RegisterType<T1, T2>(params InjectionMember[] injectionMembers)
        {
            return Container.RegisterType(typeof(T1), typeof(T2), injectionMembers);
        }

        public IUnityContainer RegisterType<T1, T2>(string name)
        {
            return Container.RegisterType(typeof(T1), typeof(T2), name);
        }

        public IUnityContainer RegisterType<T1, T2>(ITypeLifetimeManager lifetimeManager, params InjectionMember[] injectionMembers)
        {
            return Container.RegisterType(typeof(T1), typeof(T2), lifetimeManager, injectionMembers);
        }

        public IUnityContainer RegisterType(Type fromType, Type toType, string name)
        {
            return Container.RegisterType(fromType, toType, name);
        }

        public IUnityContainer RegisterType(Type fromType, Type toType, string name, ITypeLifetimeManager lifetimeManager, params InjectionMember[] injectionMembers)
        {
            return Container.RegisterType(fromType, toType, name, lifetimeManager, injectionMembers);
        }

        /// <summary>
        /// An unregistered T is not an error here: for example, resolving an unregistered interface
        /// returns null, and an unregistered value type returns its default.
        /// </summary>
        public T Resolve<T>()
        {
            var instance = default(T);

            if (Container.IsRegistered(typeof(T)))
            {
                instance = Container.Resolve<T>();
            }

            return instance;
        }

        /// <summary>
        /// Resolves the runtime type and returns it as T. For example,
        /// Resolve&lt;IService&gt;(typeof(ServiceImpl)) succeeds only if ServiceImpl is registered
        /// and implements IService.
        /// </summary>
        public T Resolve<T>(Type type) where T : class
        {
            if (type == null)
            {
                throw new ArgumentNullException("type");
            }

            if (!Container.IsRegistered(type))
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture,
                    "The type {0} has not been registered in the dependency injection container.",
                    typeof(T).Name));
            }

            // Runs after the registration check, so a type that is both unregistered and
            // unassignable reports InvalidOperationException.
            if (!typeof(T).IsAssignableFrom(type))
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "The type {0} is not assignable from {1}.", typeof(T).Name, type));
            }

            return Container.Resolve(type) as T;
        }

        /// <summary>
        /// Null and empty names both throw ArgumentNullException, so the default unnamed
        /// registration cannot be reached through this overload.
        /// </summary>
        public T Resolve<T>(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException("name");
            }

            if (!Container.IsRegistered(typeof(T), name))
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, "The type {0} has not been registered in the dependency injection container!", typeof(T).Name));
            }

            return Container.Resolve<T>(name);
        }

        public object Resolve(Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException("type");
            }

            // Goes through the wrapper's own IsRegistered, which forwards to the container.
            if (!IsRegistered(type))
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, "The type {0} has not been registered in the dependency injection container!", type.Name));
            }

            return Container.Resolve(type);
        }

        /// <summary>
        /// The overrides replace chosen dependencies for this one resolution only; T must still be
        /// registered.
        /// </summary>
        public T Resolve<T>(params ResolverOverride[] overrides)
        {
            if (!Container.IsRegistered(typeof(T)))
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, "The type {0} has not been registered in the dependency injection container!", typeof(T).Name));
            }

            return Container.Resolve<T>(overrides);
        }

        /// <summary>
        /// The container is released only when disposing is true; a false call just marks the
        /// object as disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    Container.Dispose();
                    Container = null;
                }

                disposedValue = true;
            }
        }

        /// <summary>
        /// This is an explicit implementation, so Dispose is reachable only through an IDisposable
        /// reference; the class declares no finalizer.
        /// </summary>
        void IDisposable.Dispose()
        {
            Dispose(true);
        }
    }
}
