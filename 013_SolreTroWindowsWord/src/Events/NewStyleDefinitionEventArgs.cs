/*
 * Routed event arguments that carry a Telerik style definition and a read-only style type label,
 * which becomes "None" when null or nothing is passed.
 */
using System.Windows;
using Telerik.Windows.Documents.Model.Styles;

namespace SolreTro.Windows.Word.Events
{
	public class NewStyleDefinitionEventArgs : RoutedEventArgs
	{
		public NewStyleDefinitionEventArgs(StyleDefinition styleDefinition, string styleType = null)
		{
			StyleDefinition = styleDefinition;
			StyleType = styleType ?? "None";
		}

		public StyleDefinition StyleDefinition { get; }
		public string StyleType { get; }
	}
}
