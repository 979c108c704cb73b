/*
 * Saves and restores a Telerik grid's layout through the persistence framework as six named custom
 * properties: columns, sorting, grouping, filtering, selected grid properties and summary
 * settings. GetCustomProperties declares each name with the proxy type stored for it. ProvideValue
 * turns the live control state into that proxy when saving, and RestoreValue applies a stored
 * proxy back by name when loading, after InitializeObject has cleared sorting and grouping. Every
 * method that takes a context requires a GridViewDataControl and throws InvalidOperationException
 * otherwise, and the summary settings apply only to a GridViewControl.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using SolreTro.Windows.GridView.Properties;
using JetBrains.Annotations;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Telerik.Windows.Persistence.Services;

namespace SolreTro.Windows.GridView.Serialization
{
    public class GridViewDataControlCustomLayoutPropertyProvider: ICustomPropertyProvider
    {
        /// <summary>
        /// These nameof constants are the keys shared by GetCustomProperties, ProvideValue and
        /// RestoreValue, so renaming one changes the key a saved layout is stored under.
        /// </summary>
        private const string Columns = nameof(Columns);
        private const string SortDescriptors = nameof(SortDescriptors);
        private const string GroupDescriptors = nameof(GroupDescriptors);
        private const string FilterDescriptors = nameof(FilterDescriptors);
        private const string GridProperties = nameof(GridProperties);
        private const string UserGridSettings = nameof(UserGridSettings);

        /// <inheritdoc />
        [NotNull]
        [ItemNotNull]
        public CustomPropertyInfo[] GetCustomProperties()
        {
            // Each declared type must match what ProvideValue returns and what RestoreValue
            // pattern-matches for the same name, because a value of any other type is not applied
            // on restore.
            return new[]
            {
                new CustomPropertyInfo(Columns, typeof(List<ColumnProxy>)),
                new CustomPropertyInfo(SortDescriptors, typeof(List<SortDescriptorProxy>)),
                new CustomPropertyInfo(GroupDescriptors, typeof(List<GroupDescriptorProxy>)),
                new CustomPropertyInfo(FilterDescriptors, typeof(List<FilterSetting>)),
                new CustomPropertyInfo(GridProperties, typeof(List<PropertyInfoProxy>)),
                new CustomPropertyInfo(UserGridSettings, typeof(UserGridSettingsProxy))
            };
        }

        /// <inheritdoc />
        public void InitializeObject(object context)
        {
            // Only sort and group descriptors are cleared here. Filters are cleared later inside
            // RestoreValue, and column settings are simply overwritten.
            if (context is GridViewDataControl dataControl)
            {
                dataControl.SortDescriptors.Clear();
                dataControl.GroupDescriptors.Clear();
            }
            else
                throw new InvalidOperationException(Resources.ContextNotGridViewDataControl);
        }

        /// <inheritdoc />
        public object InitializeValue(CustomPropertyInfo customPropertyInfo, object context)
        {
            // No default value is supplied for any custom property.
            return null;
        }

        /// <inheritdoc />
        public object ProvideValue(CustomPropertyInfo customPropertyInfo, object context)
        {
            // A name that matches no case falls out of the switch and yields null.
            if (context is GridViewDataControl dataControl)
            {
                switch (customPropertyInfo.Name)
                {
                    case Columns:
                        return dataControl.GetColumnProxies();
                    case SortDescriptors:
                        return dataControl.GetSortDescriptorsProxies();
                    case GroupDescriptors:
                        return dataControl.GetGroupDescriptorProxies();
                    case FilterDescriptors:
                        return dataControl.GetFilterSettings();
                    case GridProperties:
                        return dataControl.GetProperties(StoreGridProperties);
                    case UserGridSettings:
                    {
                        // Only the GridViewControl subclass exposes the summary flags. For any
                        // other GridViewDataControl the case breaks and null is returned.
                        if (dataControl is GridViewControl control)
                        {
                            return new UserGridSettingsProxy
                            {
                                IsFilterSummaryVisible = control.IsFilterSummaryVisible,
                                IsGroupingSummaryVisible = control.IsGroupingSummaryVisible
                            };
                        }

                        break;
                    }
                }
            }
            else
                throw new InvalidOperationException(Resources.ContextNotGridViewDataControl);

            return null;
        }

        /// <inheritdoc />
        public void RestoreValue(CustomPropertyInfo customPropertyInfo, object context, object value)
        {
            if (context is GridViewDataControl dataControl)
            {
                switch (customPropertyInfo.Name)
                {
                    case Columns:
                        // Columns are placed in saved DisplayOrder, and index counts only columns
                        // that still exist, so gaps close. For example, saved orders 0, 1 and 2
                        // for A, B and C, with B since removed, give A index 0 and C index 1.
                        // Columns absent from the saved list are not touched here.
                        if (value is List<ColumnProxy> columnProxies)
                        {
                            var index = 0;
                            // OrderBy is stable, so entries with equal DisplayOrder keep their
                            // saved list order.
                            foreach (var columnProxy in columnProxies.OrderBy(x => x.DisplayOrder))
                            {
                                var selectedItemColumn = dataControl.Columns[columnProxy.UniqueName];
                                if (selectedItemColumn != null)
                                {
                                    selectedItemColumn.DisplayIndex = index;
                                    index++;
                                    selectedItemColumn.Width = columnProxy.Width;
                                    // A Version of zero, the default for an int, leaves the
                                    // column's current visibility untouched; only proxies with a
                                    // positive Version carry a visibility to restore.
                                    if(columnProxy.Version > 0)
                                        selectedItemColumn.IsVisible = columnProxy.IsVisible;
                                }
                            }
                        }
                        break;
                    case SortDescriptors:
                        // Suspending notifications batches the clear and the adds into one change,
                        // which ResumeNotifications below ends. The clear runs even when the value
                        // is not a list, which leaves the grid unsorted.
                        dataControl.SortDescriptors.SuspendNotifications();
                        dataControl.SortDescriptors.Clear();

                        if (value is List<SortDescriptorProxy> sortDescriptorProxies)
                        {
                            foreach (var sortDescriptorProxie in sortDescriptorProxies)
                            {
                                // Saved sorts for columns that no longer exist are skipped.
                                var column = dataControl.Columns[sortDescriptorProxie.ColumnUniqueName];
                                if (column == null)
                                    continue;
                                dataControl.SortDescriptors.Add(new ColumnSortDescriptor
                                {
                                    Column = column,
                                    SortDirection = sortDescriptorProxie.SortDirection
                                });
                            }
                        }

                        dataControl.SortDescriptors.ResumeNotifications();
                        break;
                    case GroupDescriptors:
                        dataControl.GroupDescriptors.SuspendNotifications();
                        dataControl.GroupDescriptors.Clear();

                        if (value is List<GroupDescriptorProxy> groupDescriptorProxies)
                        {
                            foreach (var groupDescriptorProxy in groupDescriptorProxies)
                            {
                                // A column match takes priority, and continue skips the Member
                                // fallback. The nullable SortDirection is passed to the column
                                // descriptor unchanged.
                                if (!string.IsNullOrWhiteSpace(groupDescriptorProxy.ColumnUniqueName))
                                {
                                    var column = dataControl.Columns[groupDescriptorProxy.ColumnUniqueName];
                                    if (column != null)
                                    {
                                        dataControl.GroupDescriptors.Add(new ColumnGroupDescriptor
                                        {
                                            Column = column,
                                            SortDirection = groupDescriptorProxy.SortDirection
                                        });
                                        continue;
                                    }
                                }

                                // This is reached when the column name is blank or names no
                                // current column. Grouping is then by data member, with display
                                // content looked up for that member through GridViewControl and a
                                // missing direction defaulting to Ascending. If Member is blank as
                                // well, the entry is dropped.
                                if (!string.IsNullOrWhiteSpace(groupDescriptorProxy.Member))
                                {
                                    var displayContent =
                                        GridViewControl.GetFuzzyDateHierarchyDescriptorDisplayContent(
                                            groupDescriptorProxy.Member);
                                    dataControl.GroupDescriptors.Add(new GroupDescriptor
                                    {
                                        Member = groupDescriptorProxy.Member,
                                        SortDirection =
                                            groupDescriptorProxy.SortDirection ?? ListSortDirection.Ascending,
                                        DisplayContent = displayContent
                                    });
                                }
                            }
                        }
                        dataControl.GroupDescriptors.ResumeNotifications();
                        break;
                    case FilterDescriptors:
                        dataControl.FilterDescriptors.SuspendNotifications();
                        // Active column filters are cleared one column at a time, rather than by
                        // clearing FilterDescriptors, inside the same suspended batch.
                        foreach (var column in dataControl.Columns)
                        {
                            if (column.ColumnFilterDescriptor.IsActive)
                                column.ClearFilters();
                        }
                        if (value is List<FilterSetting> filterSettings)
                        {
                            foreach (var filterSetting in filterSettings)
                            {
                                var filterColumn = dataControl.Columns[filterSetting.ColumnUniqueName];
                                if (filterColumn == null)
                                    continue;
                                var filterDescriptor = filterColumn.ColumnFilterDescriptor;
                                // Distinct values and both field filters are written into the
                                // column's existing filter descriptor rather than into a new one.
                                foreach (var selectedDistinctValue in filterSetting.SelectedDistinctValues)
                                {
                                    filterDescriptor.DistinctFilter.AddDistinctValue(selectedDistinctValue);
                                }

                                if (filterSetting.Filter1 != null)
                                {
                                    filterDescriptor.FieldFilter.Filter1.Operator = filterSetting.Filter1.Operator;
                                    filterDescriptor.FieldFilter.Filter1.Value = filterSetting.Filter1.Value;
                                    filterDescriptor.FieldFilter.Filter1.IsCaseSensitive =
                                        filterSetting.Filter1.IsCaseSensitive;
                                }

                                // The logical operator between the two field filters is set for
                                // every matched column, even when neither Filter1 nor Filter2 was
                                // saved.
                                filterDescriptor.FieldFilter.LogicalOperator = filterSetting.FieldFilterLogicalOperator;
                                if (filterSetting.Filter2 != null)
                                {
                                    filterDescriptor.FieldFilter.Filter2.Operator = filterSetting.Filter2.Operator;
                                    filterDescriptor.FieldFilter.Filter2.Value = filterSetting.Filter2.Value;
                                    filterDescriptor.FieldFilter.Filter2.IsCaseSensitive =
                                        filterSetting.Filter2.IsCaseSensitive;
                                }
                            }
                        }
                        dataControl.FilterDescriptors.ResumeNotifications();
                        break;
                    case GridProperties:
                        if (value is List<PropertyInfoProxy> propertyInfoProxies)
                        {
                            foreach (var propertyInfoProxy in propertyInfoProxies)
                            {
                                // The lookup reflects on the runtime type, so a subclass property
                                // of that name is found, while unknown names and read-only
                                // properties are skipped. Any name in the list is applied, not
                                // only those in StoreGridProperties, and SetValue throws if the
                                // stored value cannot be assigned to the property's type.
                                var propertyInfo = dataControl.GetType().GetProperty(propertyInfoProxy.Name);
                                if (propertyInfo != null)
                                {
                                    if (propertyInfo.CanWrite)
                                    {
                                        var propertyInfoProxyValue = propertyInfoProxy.Value;
                                        propertyInfo.SetValue(dataControl, propertyInfoProxyValue);
                                    }
                                }
                            }
                        }
                        break;
                    case UserGridSettings:
                        // Settings are applied only when the control is a GridViewControl and the
                        // value is the expected proxy type.
                        if (dataControl is GridViewControl control)
                        {
                            if (value is UserGridSettingsProxy userGridSettings)
                            {
                                control.IsFilterSummaryVisible = userGridSettings.IsFilterSummaryVisible;
                                control.IsGroupingSummaryVisible = userGridSettings.IsGroupingSummaryVisible;
                            }
                        }

                        break;
                }
            }
            else
                throw new InvalidOperationException(Resources.ContextNotGridViewDataControl);
        }

        /// <summary>
        /// These are the names of the control properties that ProvideValue passes to GetProperties
        /// for saving under GridProperties; here the only one is LeftFrozenColumnCount.
        /// </summary>
        private readonly string[] StoreGridProperties = {nameof(GridViewDataControl.LeftFrozenColumnCount)};
    }
}
