/*
 * Builds Telerik grid columns from model property metadata in two stages: CreateColumnDescriptors
 * turns metadata into ColumnDescriptor objects with bindings and converters, and
 * CreateColumns/CreateColumn turn descriptors into GridViewColumn instances. The column type is
 * chosen from the descriptor's UIEditor template name, or from an enum property type.
 * CreateAllColumns runs both stages for ViewModelBase metadata and adds a leading type-name
 * column. ColumnOptions is used in both stages: it filters metadata, supplies ItemsSourceMap lists
 * for combo and person-business columns, and can add a row-number column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using SolreTro.Annotations.Attributes;
using System.Windows.Data;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Entities;
using SolreTro.Extensions;
using SolreTro.Reflection;
using SolreTro.Windows.Controls;
using SolreTro.Windows.Converters;
using SolreTro.Windows.GridView.Properties;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;

namespace SolreTro.Windows.GridView;

public static class ColumnFactory
{
	/// <summary>
	/// These names are compared to UIEditor.DataTemplateName by exact, case-sensitive string
	/// equality; any other name gets a plain GridViewDataColumn.
	/// </summary>
	private const string ComboBox = "ComboBoxEditor";
	private const string FuzzyDate = "FuzzyDate";
	private const string LostFocusCustomEditor = "LostFocusCustomEditor";
	private const string PersonBusiness = "PersonBusiness";

	#region Strictly telerik column factory members
	/// <summary>
	/// The row-number column, when requested, always comes first; the rest follow in ascending
	/// ColumnOrder. OrderBy is stable, so descriptors with equal ColumnOrder keep their input
	/// order. An empty list yields an empty collection, or just the row-number column.
	/// </summary>
	public static ObservableCollection<GridViewColumn> CreateColumns(IList<ColumnDescriptor> tableColumns, ColumnOptions columnOptions)
	{
		var result = new ObservableCollection<GridViewColumn>();

		if (columnOptions.ShowRowNumberColumn)
			result.Add(new RowNumberColumn());

		var orderedColumns = tableColumns.OrderBy(item => item.ColumnOrder);
		foreach (var descriptor in orderedColumns)
		{
			var column = CreateColumn(descriptor, columnOptions);
			result.Add(column);
		}

		return result;
	}

	/// <summary>
	/// The UIEditor check comes first, so an enum property that has a UIEditor never gets the enum
	/// combo box. An unmatched template name also skips the enum branch and ends as
	/// GridViewDataColumn.
	/// </summary>
	public static GridViewColumn CreateColumn(ColumnDescriptor columnDescriptor, ColumnOptions columnOptions)
	{
		GridViewBoundColumnBase column = null;

		if (columnDescriptor.UIEditor != null)
		{
			if (columnDescriptor.UIEditor.DataTemplateName == ComboBox)
			{
				var comboBoxColumn = new ExtendableGridViewComboBoxColumn();
				// With no Parameters, none of the settings below apply and the column keeps its
				// own defaults.
				if (columnDescriptor.UIEditor.Parameters != null)
				{
					// The key must be a string and present in ItemsSourceMap; otherwise
					// ItemsSource stays unset.
					if (columnDescriptor.UIEditor.Parameters.TryGetValue("ItemsSourceKey", out var parameterValue) && parameterValue is string itemsSourceKey)
					{
						if (columnOptions.ItemsSourceMap.ContainsKey(itemsSourceKey))
						{
							comboBoxColumn.ItemsSource = columnOptions.ItemsSourceMap[itemsSourceKey];
						}
					}

					if (columnDescriptor.UIEditor.Parameters.TryGetValue("IsEditable", out parameterValue) &&
						bool.TryParse(parameterValue, out var isEditable))
					{
						comboBoxColumn.IsComboBoxEditable = isEditable;
					}

					// A missing entry means sorting is on. A present but unparsable value leaves
					// the column default. bool.TryParse ignores case, so "False" turns sorting
					// off.
					if (columnDescriptor.UIEditor.Parameters.TryGetValue("IsSortingEnabled", out parameterValue))
					{
						if (bool.TryParse(parameterValue, out var isSortingEnabled))
						{
							comboBoxColumn.IsSortingEnabled = isSortingEnabled;
						}
					}
					else
						comboBoxColumn.IsSortingEnabled = true;

					// Enum.TryParse is case-sensitive here: "Descending" parses, "descending" does
					// not. A missing entry means Ascending.
					if (columnDescriptor.UIEditor.Parameters.TryGetValue("SortDirection", out parameterValue))
					{
						if (Enum.TryParse(parameterValue, out ListSortDirection enumValue))
						{
							comboBoxColumn.SortDirection = enumValue;
						}
					}
					else
						comboBoxColumn.SortDirection = ListSortDirection.Ascending;
				}
				column = comboBoxColumn;
			}
			else if (columnDescriptor.UIEditor.DataTemplateName == FuzzyDate)
			{
				var fuzzyDateColumn = new GridViewFuzzyDateColumn();
				fuzzyDateColumn.FilteringControl = new FuzzyDateHybridFilteringControl();

				// Each flag is set only when its entry exists and parses as a bool; otherwise the
				// column default stays.
				if (columnDescriptor.UIEditor.Parameters.TryGetValue("ShowUnknownDateQualifiers", out var parameterValue)
					&& bool.TryParse(parameterValue, out var showUnknownDateQualifiers))
				{
					fuzzyDateColumn.ShowUnknownDateQualifiers = showUnknownDateQualifiers;
				}
				if (columnDescriptor.UIEditor.Parameters.TryGetValue("ShouldAllowTime", out parameterValue) && bool.TryParse(parameterValue, out var shouldAllowTime))
				{
					fuzzyDateColumn.ShouldAllowTime = shouldAllowTime;
				}
				if (columnDescriptor.UIEditor.Parameters.TryGetValue("IsTimeDisplayed", out parameterValue) && bool.TryParse(parameterValue, out var isTimeDisplayed))
				{
					fuzzyDateColumn.IsTimeDisplayed = isTimeDisplayed;
				}

				// Sorting and filtering go to a sub-property of the bound value rather than to the
				// fuzzy date object itself; without a binding path, the column's default paths
				// stay.
				var fuzzyDateSortFilterMemberPath = GetFuzzyDateSortFilterMemberPath(columnDescriptor);
				if (!string.IsNullOrEmpty(fuzzyDateSortFilterMemberPath))
				{
					fuzzyDateColumn.SortMemberPath = fuzzyDateSortFilterMemberPath;
					fuzzyDateColumn.FilterMemberPath = fuzzyDateSortFilterMemberPath;
					SetGroupMemberPathIfSupported(fuzzyDateColumn, fuzzyDateSortFilterMemberPath);
				}

				column = fuzzyDateColumn;
			}
			else if (columnDescriptor.UIEditor.DataTemplateName == LostFocusCustomEditor)
			{
				column = new LostFocusColumn();
			}
			else if (columnDescriptor.UIEditor.DataTemplateName == PersonBusiness)
			{
				var personBusinessColumn = new GridViewPersonBusinessColumn();
				// The parameter value is used directly as the map key. The cast throws
				// InvalidCastException if the mapped enumerable is not an
				// ICollection<IPersonBusiness>.
				if (columnDescriptor.UIEditor.Parameters.TryGetValue("ItemsSourceKey", out var parameterValue)
					&& columnOptions.ItemsSourceMap.ContainsKey(parameterValue))
				{
					personBusinessColumn.ItemsSource = (ICollection<IPersonBusiness>)columnOptions.ItemsSourceMap[parameterValue];
				}

				var personBusinessSortFilterGroupMemberPath = GetPersonBusinessSortFilterGroupMemberPath(columnDescriptor);
				if (!string.IsNullOrEmpty(personBusinessSortFilterGroupMemberPath))
				{
					personBusinessColumn.SortMemberPath = personBusinessSortFilterGroupMemberPath;
					personBusinessColumn.FilterMemberPath = personBusinessSortFilterGroupMemberPath;
					SetGroupMemberPathIfSupported(personBusinessColumn, personBusinessSortFilterGroupMemberPath);
				}

				// Sort and filter act on the display description string, so the column is typed as
				// string to match that path.
				personBusinessColumn.DataType = typeof(string);
				// These go through reflection, so each flag is set only if this column type
				// exposes a writable bool property with that name.
				SetBooleanColumnPropertyIfSupported(personBusinessColumn, "IsSortable", true);
				SetBooleanColumnPropertyIfSupported(personBusinessColumn, "IsFilterable", true);
				SetBooleanColumnPropertyIfSupported(personBusinessColumn, "IsGroupable", true);

				column = personBusinessColumn;
			}
		}
		else if (columnDescriptor.PropertyInfo?.PropertyType?.IsEnum ?? false)
		{
			// The combo lists EnumDataSource entries, shows each DisplayName and writes its Value
			// back through the binding.
			column = new GridViewComboBoxColumn
			{
				ItemsSource = EnumDataSource.FromType(columnDescriptor.PropertyInfo.PropertyType),
				SelectedValueMemberPath = "Value",
				DisplayMemberPath = "DisplayName"
			};
		}

		if (column == null)
		{
			column = new GridViewDataColumn();
		}

		// The header content is the descriptor object, whose ToString gives HeaderText, so the
		// whole descriptor stays reachable from the column.
		column.Header = columnDescriptor;
		// ColumnOrder is 1-based; for example ColumnOrder 3 gives DisplayIndex 2.
		column.DisplayIndex = columnDescriptor.ColumnOrder - 1; // -1 for the row number column
		column.DataMemberBinding = columnDescriptor.DisplayMemberBinding;
		column.IsVisible = !columnDescriptor.HiddenByDefault;
		column.ShowToolTipOnTrimmedText = columnOptions.ShowToolTipOnTrimmedText;
		column.IsReadOnly = columnDescriptor.IsReadOnly;

		// This runs after the shared setup: fuzzy date cells show the culture's short date pattern
		// and are typed as DateTimeOffset.
		if (column is GridViewFuzzyDateColumn fuzzyDateColumnToFormat)
		{
			fuzzyDateColumnToFormat.DataFormatString = "{0:d}";
			fuzzyDateColumnToFormat.DataType = typeof(DateTimeOffset);
		}
		
		return column;
	}

	/// <summary>
	/// Returns null when the binding has no path. Otherwise it appends a sort property name that
	/// defaults to "DateTimeOffset". An In8UISortPropertyAttribute on the property's type can
	/// replace that name. Example: path "DueDate" with no attribute gives "DueDate.DateTimeOffset";
	/// with ProperyName "Start" it gives "DueDate.Start".
	/// </summary>
	private static string GetFuzzyDateSortFilterMemberPath(ColumnDescriptor columnDescriptor)
	{
		var path = columnDescriptor.DisplayMemberBinding?.Path?.Path;
		if (string.IsNullOrWhiteSpace(path))
			return null;

		var sortPropertyName = "DateTimeOffset";
		var propertyType = columnDescriptor.PropertyInfo?.PropertyType;
		if (propertyType != null)
		{
			var sortPropertyAttribute = propertyType.GetCustomAttribute<In8UISortPropertyAttribute>();
			if (sortPropertyAttribute != null && !string.IsNullOrWhiteSpace(sortPropertyAttribute.ProperyName))
				sortPropertyName = sortPropertyAttribute.ProperyName;
		}

		return $"{path}.{sortPropertyName}";
	}

	/// <summary>
	/// Prefers a flat sibling property on the declaring type. Example: path "Owner" gives
	/// "OwnerDisplayDescription" if that type has such a public property, else
	/// "Owner.DisplayDescription". With PropertyInfo null there is no declaring type, so the nested
	/// path is used.
	/// </summary>
	private static string GetPersonBusinessSortFilterGroupMemberPath(ColumnDescriptor columnDescriptor)
	{
		var path = columnDescriptor.DisplayMemberBinding?.Path?.Path;
		if (string.IsNullOrWhiteSpace(path))
			return null;

		var declaringType = columnDescriptor.PropertyInfo?.DeclaringType;
		var directPropertyPath = $"{path}DisplayDescription";
		if (declaringType?.GetProperty(directPropertyPath, BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy) != null)
			return directPropertyPath;

		return $"{path}.DisplayDescription";
	}

	/// <summary>
	/// The property is looked up by name at runtime and set only if it is writable and typed
	/// string; otherwise the call does nothing.
	/// </summary>
	private static void SetGroupMemberPathIfSupported(GridViewBoundColumnBase column, string memberPath)
	{
		if (column == null || string.IsNullOrWhiteSpace(memberPath))
			return;

		var groupMemberPathProperty = column.GetType().GetProperty("GroupMemberPath", BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy);
		if (groupMemberPathProperty?.CanWrite == true && groupMemberPathProperty.PropertyType == typeof(string))
		{
			groupMemberPathProperty.SetValue(column, memberPath);
		}
	}

	/// <summary>
	/// Same approach as the group path helper, but for bool properties; a missing, read-only or
	/// non-bool property is silently left alone.
	/// </summary>
	private static void SetBooleanColumnPropertyIfSupported(GridViewBoundColumnBase column, string propertyName, bool value)
	{
		if (column == null || string.IsNullOrWhiteSpace(propertyName))
			return;

		var property = column.GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy);
		if (property?.CanWrite == true && property.PropertyType == typeof(bool))
		{
			property.SetValue(column, value);
		}
	}

	/// <summary>
	/// Returns null when obj is null or has no public property of that name. More than one public
	/// property with that name makes GetProperty throw AmbiguousMatchException.
	/// </summary>
	private static object GetPropertyValue(object obj, string propertyName)
	{
		if (obj != null)
		{
			PropertyInfo info = obj.GetType().GetProperty(propertyName);
			if (info != null)
			{
				return info.GetValue(obj, null);
			}
		}

		return null;
	}
	#endregion Strictly telerik column factory members

	#region ColumnDescriptor creation
	/// <param name="modelPropertyMetadatas">Property descriptors for understanding graph content. Column descriptors begin
	/// from a value of 1 (like GridView columns), not 0 (like arrays).</param>
	/// <param name="columnOptions">Options for column omissions and column order.</param>
	public static IList<ColumnDescriptor> CreateColumnDescriptors(
		ICollection<ModelPropertyMetadata> modelPropertyMetadatas,
		ColumnOptions columnOptions
		)
	{
		// The three options only decide which metadata becomes a descriptor and whether
		// PropertyInfo is kept. Row numbers, tooltips and item sources are applied later in
		// CreateColumn/CreateColumns.
		bool setColumnPropertyInfoToNull = columnOptions.SetColumnPropertyInfoToNull;

		bool overrideColumnOrderWithLabel = columnOptions.OverrideColumnOrderWithLabel;

		bool requireMergableAttribute = columnOptions.RequireMergableAttribute;

		var columnDescriptors = new List<ColumnDescriptor>();

		foreach (var modelPropertyMetadata in modelPropertyMetadatas)
		{
			// With RequireMergableAttribute on, non-mergable properties are skipped before any
			// converter is built.
			if (requireMergableAttribute && !modelPropertyMetadata.IsMergable)
				continue;

			var propertyName = modelPropertyMetadata.ModelPropertyInfo.Name;

			var valueConverterAttribute = modelPropertyMetadata.ModelPropertyInfo.GetMostDerivedCustomAttribute<ColumnValueConverterAttribute>();
			var globalValueConverterAttribute = modelPropertyMetadata.ValueType.GetMostDerivedCustomAttribute<ColumnValueConverterAttribute>();

			// Precedence: an attribute on the property wins, then one on its value type. Without
			// either, the property name is passed as the converter parameter.
			var converterParameter = valueConverterAttribute != null
				? valueConverterAttribute.ConverterParameter
				: globalValueConverterAttribute != null
					? globalValueConverterAttribute.ConverterParameter
					: modelPropertyMetadata.ModelPropertyInfo.Name;

			// Activator.CreateInstance needs a public parameterless constructor. The "as" cast
			// turns a type that is not an IValueConverter into a null converter instead of
			// throwing.
			var valueConverter = (valueConverterAttribute != null
				? Activator.CreateInstance(valueConverterAttribute.ValueConverterType)
				: globalValueConverterAttribute != null
					? Activator.CreateInstance(globalValueConverterAttribute.ValueConverterType)
					: null) as IValueConverter;

			// Inclusion rule: with OverrideColumnOrderWithLabel, a non-blank, non-default label is
			// required and ColumnOrder may be absent (it then becomes 0). Otherwise only a
			// ColumnOrder value is required.
			if (overrideColumnOrderWithLabel
				? modelPropertyMetadata.HasNondefaultColumnLabel && !String.IsNullOrWhiteSpace(modelPropertyMetadata.ColumnLabel)
				: modelPropertyMetadata.ColumnOrder.HasValue
			)
			{
				// The path is the property name, resolved against each row's data item.
				var displayMemberBinding = new Binding(modelPropertyMetadata.ModelPropertyInfo.Name)
				{
					Converter = valueConverter,
					ConverterParameter = converterParameter
				};

				// A new UIEditor is built here, so descriptors do not share the metadata's
				// UIEditor object. It is attached only if the metadata has an editor.
				var uiEditor = new UIEditor
				{
					DataTemplateName = modelPropertyMetadata.UIEditor?.DataTemplateName
				};

				uiEditor.Parameters.AddRangeIfNotPresent(modelPropertyMetadata.UIEditor?.Parameters);

				// Description falls back to the label. With SetColumnPropertyInfoToNull,
				// CreateColumn cannot detect enums or find flat person-business paths, and fuzzy
				// dates keep the default sort property.
				columnDescriptors.Add(new ColumnDescriptor
				{
					HeaderText = modelPropertyMetadata.ColumnLabel,
					Description = modelPropertyMetadata.PropertyDescription ?? modelPropertyMetadata.ColumnLabel,
					DisplayMemberBinding = displayMemberBinding,
					ColumnOrder = modelPropertyMetadata.ColumnOrder.GetValueOrDefault(),
					PropertyInfo = setColumnPropertyInfoToNull ? null : modelPropertyMetadata.ModelPropertyInfo,
					HiddenByDefault = modelPropertyMetadata.ColumnHiddenByDefault,
					IsReadOnly = modelPropertyMetadata.IsReadOnly,
					UIEditor = modelPropertyMetadata.UIEditor != null ? uiEditor : null
				});
			}
		}

		return columnDescriptors;
	}
	#endregion ColumnDescriptor creation

	#region Column creation for displayable modelPropertyMetadatas with no apparent uniform subclass
	/// <summary>
	/// Always requires IsMergable, uses the label rule and drops PropertyInfo, whatever
	/// columnOptions says; columnOptions is only passed on to CreateColumns. Descriptors here never
	/// get a UIEditor and never keep PropertyInfo, so every metadata column becomes a plain
	/// GridViewDataColumn.
	/// </summary>
	public static ObservableCollection<GridViewColumn> CreateAllColumns(ColumnOptions columnOptions)
	{
		var allTypesDescriptor = ModelTypeMetadata.FromType(typeof(ViewModelBase));
		var modelPropertyMetadatas = allTypesDescriptor.ModelPropertyMetadatas;

		IList<ColumnDescriptor> tableColumns = new List<ColumnDescriptor>
		{
			new ColumnDescriptor
			{
				// A Binding with no path binds to the whole row item, which the converter turns
				// into a type name. ColumnOrder 0 sorts it first and gives it DisplayIndex -1.
				HeaderText = Resources.TypeColumnHeader,
				DisplayMemberBinding = new Binding {Converter = new ModelToTypeNameConverter()},
				ColumnOrder = 0
			}
		};
		bool overrideColumnOrderWithLabel = true;
		bool setColumnPropertyInfoToNull = true;

		foreach (var modelPropertyMetadata in modelPropertyMetadatas)
		{
			if (!modelPropertyMetadata.IsMergable)
				continue;

			var propertyName = modelPropertyMetadata.ModelPropertyInfo.Name;
			var valueConverterAttribute = modelPropertyMetadata.ModelPropertyInfo.GetMostDerivedCustomAttribute<ColumnValueConverterAttribute>();
			var globalValueConverterAttribute = modelPropertyMetadata.ValueType.GetMostDerivedCustomAttribute<ColumnValueConverterAttribute>();

			var converterParameter = valueConverterAttribute != null
				? valueConverterAttribute.ConverterParameter
				: globalValueConverterAttribute != null
					? globalValueConverterAttribute.ConverterParameter
					: modelPropertyMetadata.ModelPropertyInfo.Name;

			var valueConverter = (valueConverterAttribute != null
				? Activator.CreateInstance(valueConverterAttribute.ValueConverterType)
				: globalValueConverterAttribute != null
					? Activator.CreateInstance(globalValueConverterAttribute.ValueConverterType)
					: Application.Current?.TryFindResource("ModelToDisplayColumnValueConverter")) as IValueConverter;

			if (overrideColumnOrderWithLabel
				? modelPropertyMetadata.HasNondefaultColumnLabel && !String.IsNullOrWhiteSpace(modelPropertyMetadata.ColumnLabel)
				: modelPropertyMetadata.ColumnOrder.HasValue
			)
			{
				var displayMemberBinding = new Binding(modelPropertyMetadata.ModelPropertyInfo.Name)
				{
					Converter = valueConverter,
					ConverterParameter = converterParameter
				};
				tableColumns.Add(new ColumnDescriptor
				{
					HeaderText = modelPropertyMetadata.ColumnLabel,
					DisplayMemberBinding = displayMemberBinding,
					ColumnOrder = modelPropertyMetadata.ColumnOrder.GetValueOrDefault(),
					PropertyInfo = setColumnPropertyInfoToNull ? null : modelPropertyMetadata.ModelPropertyInfo
				});
			}
		}

		// Descriptors built here pass through the same CreateColumns path as caller-supplied ones.
		return CreateColumns(tableColumns, columnOptions);
	}
	#endregion Column creation for displayable modelPropertyMetadatas with no apparent uniform subclass

}
