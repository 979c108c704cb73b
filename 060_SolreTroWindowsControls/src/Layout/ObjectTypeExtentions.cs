/*
 * Builds a layout group from an object's runtime type; a null receiver throws
 * NullReferenceException.
 */
using System.Windows;
using SolreTro.DataTypes;
using SolreTro.Extensions;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using SolreTro.Annotations.Attributes;

namespace SolreTro.Windows.Controls.Layout
{
	public static class ObjectTypeExtentions
	{
		public static LayoutControlGroup CreateLayoutGroup(this object anObject)
		{
			return anObject.GetType().CreateLayoutGroup();
		}
	}
}
