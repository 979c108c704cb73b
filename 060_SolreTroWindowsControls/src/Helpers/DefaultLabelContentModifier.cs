/*
 * Supplies floating-label setters for Telerik input controls. The factory picks a modifier by
 * control type, and that modifier later finds a Grid inside the control and sets the label on it.
 */
namespace SolreTro.Windows.Controls.Helpers {
	using System.Windows;
	using System.Windows.Controls;
	using SolreTro.Extensions;
	using Telerik.Windows.Controls;

	public class DefaultLabelContentModifier : ILabelContentModifier {
		private readonly DependencyObject dependencyObject;

		public DefaultLabelContentModifier(DependencyObject dependencyObject) {
			this.dependencyObject = dependencyObject;
		}

		/// <summary>
		/// Does nothing when FindDescendant finds no Grid inside the control.
		/// </summary>
		public void SetLabel(object labelContent) {
			Grid descendant = dependencyObject.FindDescendant<Grid>();
			if (descendant == null)
				return;
			descendant.SetFloatingLabel(labelContent);
		}
	}

	public class LabelContentModifierFactory {
		public static ILabelContentModifier CreateLabelContentModifier(
			FrameworkElement frameworkElement) {
			// Every supported Telerik control gets the same DefaultLabelContentModifier; any other
			// element yields null, so callers must check the result.
			switch (frameworkElement) {
				case RadComboBox radComboBox:
					return new DefaultLabelContentModifier(radComboBox);
				case RadNumericUpDown radNumericUpDown:
					return new DefaultLabelContentModifier(radNumericUpDown);
				case RadMultiColumnComboBox multiColumnComboBox:
					return new DefaultLabelContentModifier(multiColumnComboBox);
				case RadAutoSuggestBox autoSuggestBox:
					return new DefaultLabelContentModifier(autoSuggestBox);
				case RadAutoCompleteBox autoCompleteBox:
					return new DefaultLabelContentModifier(autoCompleteBox);
				case RadPasswordBox passwordBox:
					return new DefaultLabelContentModifier(passwordBox);
				default:
					return null;
			}
		}
	}
}
