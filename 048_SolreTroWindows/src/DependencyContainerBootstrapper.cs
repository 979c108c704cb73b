using System;
using global::SolreTro.DependencyInjection;
using global::SolreTro.Windows.Threading;

namespace SolreTro.Windows;

/// <summary>
/// Singleton bootstrapper helper class.
/// </summary>
[Obsolete]
public static class DependencyContainerBootstrapper
{
	/// <summary>
	/// The <see cref="IUIDispatcherObject"/> registered name.
	/// </summary>
	public const string UIDispatcherName = "SolreTro.Windows.UIDispatcher";

	/// <summary>
	/// Gets the <see cref="IDependencyContainer"/> instance.
	/// </summary>
	/// <value>
	/// The <see cref="IDependencyContainer"/> implementation.
	/// </value>
	/// <remarks>
	/// Is resolved as a singleton in <see cref="Initialize"/>.
	/// </remarks>
	public static IDependencyContainer DependencyContainer
	{
		// Null until Initialize runs.
		get;
		private set;
	}

	/// <summary>
	/// Initializes the <paramref name="dependencyContainer"/>.
	/// </summary>
	/// <param name="dependencyContainer">The dependency container.</param>
	/// <exception cref="ArgumentNullException">The <paramref name="dependencyContainer"/> parameter is <see langword="null"/>.</exception>
	public static void Initialize(IDependencyContainer dependencyContainer)
	{
		// Stored before the registration, so DependencyContainer is already set even if
		// RegisterType throws.
		DependencyContainer = dependencyContainer ?? throw new ArgumentNullException(nameof(dependencyContainer));
		// Calling Initialize again replaces DependencyContainer and registers the dispatcher type
		// on the new container.
		dependencyContainer.RegisterType<IUIDispatcherObject, UIDispatcherObject>();
	}
}
