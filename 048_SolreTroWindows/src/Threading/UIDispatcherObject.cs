using System.Windows;
using System.Windows.Threading;

namespace SolreTro.Windows.Threading;

/// <summary>
/// <see cref="IUIDispatcherObject"/> of the running application: the dispatcher of
/// <see cref="Application.Current"/>, or of the creating thread when there is no application.
/// </summary>
public class UIDispatcherObject : IUIDispatcherObject
{
	/// <inheritdoc />
	public Dispatcher Dispatcher => Application.Current?.Dispatcher ?? dispatcher;

	private readonly Dispatcher dispatcher = Dispatcher.CurrentDispatcher;
}
