// Stand-in for Telerik UI for WPF's rich-text document model: assembly attributes (XAML namespace mapping).
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]
[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls.RichTextBoxUI")]
