using System.Windows.Threading;

namespace SolreTro.Windows.Threading;

/// <summary>
/// Gives the dispatcher of the user interface thread, so that view models can post work to it.
/// </summary>
public interface IUIDispatcherObject
{
	/// <summary>
	/// Gets the dispatcher of the user interface thread.
	/// </summary>
	Dispatcher Dispatcher { get; }
}
