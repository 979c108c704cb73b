/*
 * Turns a model type's property metadata into a Telerik LayoutControlGroup. ModelTypeMetadata
 * supplies the property metadata, CreateLayoutDescriptors copies the non-mergeable entries into
 * LayoutDescriptors, and CreateLayout adds one item per descriptor to a new group.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using SolreTro.DataTypes;
using SolreTro.Extensions;
using System.Collections;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using System.Reflection;
using SolreTro.Annotations.Attributes;

namespace SolreTro.Windows.Controls.Layout
{
	public static class TypeExtensions
	{
		public static LayoutControlGroup CreateLayoutGroup(this Type type)
		{
			return CreateLayout(CreateLayoutDescriptors(ModelTypeMetadata.FromType(type).ModelPropertyMetadatas));
		}

		private static LayoutControlGroup CreateLayout(IList<LayoutDescriptor> layoutDescriptors)
		{
			LayoutControlGroup layoutControlGroup = new LayoutControlGroup();
			// The group gets one RadButton per descriptor, in descriptor order.
			foreach (var layoutDescriptor in layoutDescriptors) {

				layoutControlGroup.Items.Add(new RadButton());
			}
			return layoutControlGroup;
		}

		private static IList<LayoutDescriptor> CreateLayoutDescriptors(ICollection<ModelPropertyMetadata> modelPropertyMetadatas)
		{
			IList<LayoutDescriptor> descriptors = new List<LayoutDescriptor>();
			foreach (ModelPropertyMetadata modelPropertyMetadata in modelPropertyMetadatas) {
				// Properties marked mergeable are skipped, so they produce no descriptor and no
				// layout item.
				if (!modelPropertyMetadata.IsMergable) {
					LayoutDescriptor layoutDescriptor = new LayoutDescriptor();
					string name = modelPropertyMetadata.ModelPropertyInfo.Name;
					layoutDescriptor.PropertyLabel = modelPropertyMetadata.PropertyLabel;
					layoutDescriptor.SequenceType = modelPropertyMetadata.SequenceType;
					layoutDescriptor.IsRequired = modelPropertyMetadata.IsRequired;
					layoutDescriptor.InputMask = modelPropertyMetadata.InputMask;
					layoutDescriptor.WatermarkText = modelPropertyMetadata.WatermarkText;
					layoutDescriptor.FormatString = modelPropertyMetadata.FormatString;

					layoutDescriptor.ValueType = modelPropertyMetadata.ValueType;
					// A new UIEditor is built instead of reusing the metadata's instance; when the
					// metadata has no editor, DataTemplateName stays null.
					layoutDescriptor.UIEditor = new UIEditor {
						DataTemplateName = modelPropertyMetadata.UIEditor?.DataTemplateName
					};
					// Copies the metadata editor's parameters through AddRangeIfNotPresent; the
					// argument is null when the metadata has no editor.
					layoutDescriptor.UIEditor.Parameters.AddRangeIfNotPresent(modelPropertyMetadata.UIEditor?.Parameters);
					descriptors.Add(layoutDescriptor);
				}
			}
			return descriptors;
		}
	}

}
