/*
 * Reads and writes the view state of a grid as plain proxy objects that can be stored elsewhere:
 * column filters, column layout, sort and group descriptors, and chosen public property values.
 * SaveColumnFilters and GetFilterSettings build the same FilterSetting shape. LoadColumnFilters
 * applies that shape back onto the grid's columns, matched by unique name. Each getter walks one
 * grid collection in its current order and returns a new list that is not tied to that collection.
 * ResetToDefaultLayoutTemplate hands off to GridViewLayoutPersistence to drop the saved layout and
 * restore the first-load one.
 */
using System;
using System.Collections.Generic;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using SolreTro.Windows.GridView.Serialization;
using System.Linq;
using System.Reflection;
using SolreTro.Windows.GridView.Behaviors;

namespace SolreTro.Windows.GridView;


public static class GridViewDataControlExtensions
{
    /// <summary>
    /// Only descriptors that implement IColumnFilterDescriptor are saved; any other filter
    /// descriptor in the collection is skipped.
    /// </summary>
    public static IEnumerable<FilterSetting> SaveColumnFilters(this GridViewDataControl grid)
    {
        IList<FilterSetting> filterSettings = new List<FilterSetting>();

        foreach (var filterDescriptor in grid.FilterDescriptors)
        {

            if (filterDescriptor is IColumnFilterDescriptor columnFilterDescriptor)
            {
                FilterSetting filterSetting = new()
                {
                    ColumnUniqueName = columnFilterDescriptor.Column.UniqueName
                };

                // All currently selected distinct values are copied, whether or not a field filter
                // is also set.
                filterSetting.SelectedDistinctValues.AddRange(columnFilterDescriptor.DistinctFilter.DistinctValues);

                // An inactive field filter leaves Filter1 null, and LoadColumnFilters reads null
                // as "leave this field filter as it is".
                if (columnFilterDescriptor.FieldFilter.Filter1.IsActive)
                {
                    filterSetting.Filter1 = new FilterDescriptorProxy
                    {
                        Operator = columnFilterDescriptor.FieldFilter.Filter1.Operator,
                        Value = columnFilterDescriptor.FieldFilter.Filter1.Value,
                        IsCaseSensitive = columnFilterDescriptor.FieldFilter.Filter1.IsCaseSensitive
                    };

                }
                // The logical operator is stored even when neither field filter is active, so
                // every saved setting carries it.
                filterSetting.FieldFilterLogicalOperator = columnFilterDescriptor.FieldFilter.LogicalOperator;

                if (columnFilterDescriptor.FieldFilter.Filter2.IsActive)
                {
                    filterSetting.Filter2 = new FilterDescriptorProxy
                    {
                        Operator = columnFilterDescriptor.FieldFilter.Filter2.Operator,
                        Value = columnFilterDescriptor.FieldFilter.Filter2.Value,
                        IsCaseSensitive = columnFilterDescriptor.FieldFilter.Filter2.IsCaseSensitive
                    };

                }

                filterSettings.Add(filterSetting);
            }
        }

        return filterSettings;
    }

    /// <summary>
    /// Settings are matched to columns by ColumnUniqueName. Distinct values are added to whatever
    /// the column already holds, and a null Filter1 or Filter2 leaves that field filter unchanged.
    /// </summary>
    public static void LoadColumnFilters(this GridViewDataControl grid, IEnumerable<FilterSetting> savedSettings)
    {
        // Suspending notifications lets all changes land before the grid reacts to them; the
        // finally block pairs this with ResumeNotifications.
        grid.FilterDescriptors.SuspendNotifications();
        try
        {

        foreach (var savedSetting in savedSettings)
        {
            var columnFilterDescriptor = grid.Columns[savedSetting.ColumnUniqueName].ColumnFilterDescriptor;

            foreach (var savedValue in savedSetting.SelectedDistinctValues)
                columnFilterDescriptor.DistinctFilter.AddDistinctValue(savedValue);

            if (savedSetting.Filter1 is not null)
            {
                columnFilterDescriptor.FieldFilter.Filter1.Operator = savedSetting.Filter1.Operator;
                columnFilterDescriptor.FieldFilter.Filter1.Value = savedSetting.Filter1.Value;
                columnFilterDescriptor.FieldFilter.Filter1.IsCaseSensitive = savedSetting.Filter1.IsCaseSensitive;
            }

            // Applied unconditionally, mirroring the save side, which always records it.
            columnFilterDescriptor.FieldFilter.LogicalOperator = savedSetting.FieldFilterLogicalOperator;

            if (savedSetting.Filter2 is not null)
            {
                columnFilterDescriptor.FieldFilter.Filter2.Operator = savedSetting.Filter2.Operator;
                columnFilterDescriptor.FieldFilter.Filter2.Value = savedSetting.Filter2.Value;
                columnFilterDescriptor.FieldFilter.Filter2.IsCaseSensitive = savedSetting.Filter2.IsCaseSensitive;
            }
        }
        }
        finally
        {
            // Runs even if an exception occurs above, so notifications are always resumed.
            grid.FilterDescriptors.ResumeNotifications();
        }
    }


    /// <summary>
    /// Shared by every call and written into each ColumnProxy's Version; nothing in this class
    /// changes it, so every proxy built here carries 1.
    /// </summary>
    private static int columnProxyVersion = 1;
    /// <summary>
    /// Builds one proxy per column in collection order, hidden columns included; DisplayOrder
    /// records the column's DisplayIndex, which can differ from its position in Columns.
    /// </summary>
    public static List<ColumnProxy> GetColumnProxies(this GridViewDataControl gridViewDataControl)
    {
        List<ColumnProxy> proxies = new List<ColumnProxy>();
        foreach (var column in gridViewDataControl.Columns)
        {
            proxies.Add(new ColumnProxy
            {
                UniqueName = column.UniqueName,
                Header = column.Header!.ToString()!,
                DisplayOrder = column.DisplayIndex,
                Width = column.Width,
                IsVisible = column.IsVisible,
                Version = columnProxyVersion
            });
        }
        return proxies;
    }
    public static List<SortDescriptorProxy> GetSortDescriptorsProxies(this GridViewDataControl gridViewDataControl)
    {
        List<SortDescriptorProxy> proxies = new List<SortDescriptorProxy>();
        // The foreach casts each entry to ColumnSortDescriptor, so the collection is expected to
        // hold only column sort descriptors; each becomes the column's unique name plus its
        // direction, in collection order.
        foreach (ColumnSortDescriptor sortDescriptor in gridViewDataControl.SortDescriptors)
        {
            proxies.Add(new SortDescriptorProxy
            {
                ColumnUniqueName = sortDescriptor.Column.UniqueName,
                SortDirection = sortDescriptor.SortDirection
            });
        }
        return proxies;
    }
    public static List<GroupDescriptorProxy> GetGroupDescriptorProxies(this GridViewDataControl gridViewDataControl)
    {
        List<GroupDescriptorProxy> proxies = new List<GroupDescriptorProxy>();
        foreach (var groupDescriptor in gridViewDataControl.GroupDescriptors)
        {
            // The column case is tested first, and a column group whose Column is null is skipped
            // with continue. A member group is kept only when Member has text, and any other
            // descriptor type adds nothing. Each proxy therefore holds either ColumnUniqueName or
            // Member, never both.
            switch (groupDescriptor)
            {
                case ColumnGroupDescriptor columnGroupDescriptor:
                    if (columnGroupDescriptor.Column == null) continue;

                    proxies.Add(new GroupDescriptorProxy
                    {
                        ColumnUniqueName = columnGroupDescriptor.Column.UniqueName,
                        SortDirection = columnGroupDescriptor.SortDirection
                    });
                    break;

                case GroupDescriptor membersGroupDescriptor:
                    if (!string.IsNullOrWhiteSpace(membersGroupDescriptor.Member))
                    {
                        proxies.Add(new GroupDescriptorProxy
                        {
                            Member = membersGroupDescriptor.Member,
                            SortDirection = membersGroupDescriptor.SortDirection
                        });
                    }
                    break;

            }

        }
        return proxies;
    }
    /// <summary>
    /// Builds the same FilterSetting list as SaveColumnFilters by the same rules, typed as List
    /// instead of IEnumerable.
    /// </summary>
    public static List<FilterSetting> GetFilterSettings(this GridViewDataControl gridViewDataControl)
    {
        List<FilterSetting> proxies = new List<FilterSetting>();
        foreach (var filterDescriptor in gridViewDataControl.FilterDescriptors)
        {

            if (filterDescriptor is IColumnFilterDescriptor columnFilterDescriptor)
            {
                FilterSetting filterSetting = new()
                {
                    ColumnUniqueName = columnFilterDescriptor.Column.UniqueName
                };

                filterSetting.SelectedDistinctValues.AddRange(columnFilterDescriptor.DistinctFilter.DistinctValues);

                if (columnFilterDescriptor.FieldFilter.Filter1.IsActive)
                {
                    filterSetting.Filter1 = new()
                    {
                        Operator = columnFilterDescriptor.FieldFilter.Filter1.Operator,
                        Value = columnFilterDescriptor.FieldFilter.Filter1.Value,
                        IsCaseSensitive = columnFilterDescriptor.FieldFilter.Filter1.IsCaseSensitive
                    };
                }

                filterSetting.FieldFilterLogicalOperator = columnFilterDescriptor.FieldFilter.LogicalOperator;

                if (columnFilterDescriptor.FieldFilter.Filter2.IsActive)
                {
                    filterSetting.Filter2 = new()
                    {
                        Operator = columnFilterDescriptor.FieldFilter.Filter2.Operator,
                        Value = columnFilterDescriptor.FieldFilter.Filter2.Value,
                        IsCaseSensitive = columnFilterDescriptor.FieldFilter.Filter2.IsCaseSensitive
                    };
                }

                proxies.Add(filterSetting);
            }
        }

        return proxies;
    }

    /// <summary>
    /// Reflection over GridViewDataControl's public properties runs once, on first use, and the
    /// array is reused for every grid; properties declared only on subclasses such as RadGridView
    /// are not in it.
    /// </summary>
    private static readonly Lazy<PropertyInfo[]> gridViewDataControlProperties = new(() => typeof(GridViewDataControl).GetProperties());
    /// <summary>
    /// Returns a name/value pair for each public property whose name appears in
    /// storeGridProperties, using exact, case-sensitive matching. Names that match no property are
    /// ignored, and the list is empty, not null, when nothing matches.
    /// </summary>
    public static List<PropertyInfoProxy>? GetProperties(this GridViewDataControl gridViewDataControl, string[] storeGridProperties)
    {
        List<PropertyInfoProxy> proxies = new();

        foreach (var property in gridViewDataControlProperties.Value)
        {
            if (storeGridProperties.Contains(property.Name))
            {
                proxies.Add(new PropertyInfoProxy
                {
                    Name = property.Name,
                    Value = property.GetValue(gridViewDataControl)
                });
            }
        }

        return proxies;
    }

    /// <summary>
    /// Resets a GridViewDataControl to its default layout by removing any persisted layout state and reapplying the initial setup.
    /// Clears column widths, positions, and visibility, then restores the first-load default layout.
    /// </summary>
    /// <param name="gridView">The GridViewDataControl to reset.</param>
    public static void ResetToDefaultLayoutTemplate(this GridViewDataControl gridView)
    {
        // Delete persisted layout so it doesn't reload
        GridViewLayoutPersistence.DeletePersistedLayout(gridView);
        GridViewLayoutPersistence.ResetToFirstLoadLayout(gridView);

    }

}
