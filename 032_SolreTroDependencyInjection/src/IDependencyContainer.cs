/*
 * Declares the registration and resolution surface of a Unity-backed container, so callers depend
 * on this interface instead of the container class. Registration members return IUnityContainer,
 * so callers can continue with Unity's own fluent API.
 */
using Unity;
using Unity.Injection;
using Unity.Lifetime;
using Unity.Resolution;

namespace SolreTro.DependencyInjection
{
    public interface IDependencyContainer
    {
        bool IsRegistered(Type type);
        bool IsRegistered(Type type, string name);
        bool IsRegistered<T>();
        bool IsRegistered<T>(string name);
        IUnityContainer RegisterInstance(Type type, object instance);
        IUnityContainer RegisterInstance(Type type, object instance, IInstanceLifetimeManager lifetime);
        IUnityContainer RegisterInstance(Type type, string name, object instance, IInstanceLifetimeManager lifetime);
        IUnityContainer RegisterType(Type fromType, Type toType, string name);
        IUnityContainer RegisterType(Type fromType, Type toType, string name, ITypeLifetimeManager lifetimeManager, params InjectionMember[] injectionMembers);
        IUnityContainer RegisterType<T1, T2>(ITypeLifetimeManager lifetimeManager, params InjectionMember[] injectionMembers);
        IUnityContainer RegisterType<T1, T2>(params InjectionMember[] injectionMembers);
        IUnityContainer RegisterType<T1, T2>(string name);
        /// <summary>
        /// The implementation reports a missing registration in different ways: the parameterless
        /// Resolve&lt;T&gt; returns default, and every other Resolve overload throws.
        /// </summary>
        object Resolve(Type type);
        T Resolve<T>(Type type) where T : class;
        T Resolve<T>();
        T Resolve<T>(string name);
        T Resolve<T>(params ResolverOverride[] overrides);
    }
}
