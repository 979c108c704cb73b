/*
 * Per-property layout settings copied from model metadata by TypeExtensions; the internal setters
 * mean only this assembly can fill them.
 */
using System;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.Extensions;

namespace SolreTro.Windows.Controls.Layout
{
	class LayoutDescriptor
	{
		public string PropertyLabel { get; internal set; }
		public UISequenceType SequenceType { get; internal set; }
		public String InputMask { get; internal set; }
		public bool IsRequired { get; internal set; }
		public String WatermarkText { get; internal set; }
		public string FormatString { get; internal set; }
		public UIEditor UIEditor { get; internal set; }
		public Type ValueType { get; internal set; }
	}
}
