using SolreTro.Windows.Controls;
using SolreTro.Windows.Controls.ViewModels;

namespace Obnonor.UIModule.ViewModels
{
	public partial class CanvasPaneControlViewModel : WrappedUIViewModel, ICanvas, ICanvasDefineLinkHost, ICanvasVisibilityHost
	{
	}
}
