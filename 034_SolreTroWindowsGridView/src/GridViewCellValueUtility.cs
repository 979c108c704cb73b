/*
 * Reads and writes one cell's value on a data item through reflection over the column's property
 * path. The path comes from the column's DataMemberBinding or its UniqueName. A dotted path is
 * walked to the object that owns the last segment. Fuzzy date and person-business columns get
 * their own handling, and other columns have values converted to the property type.
 */
using SolreTro.DataTypes;
using SolreTro.Entities;
using SolreTro.Windows.Controls.Converters;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using Telerik.Windows.Controls;

namespace SolreTro.Windows.GridView;

public static class GridViewCellValueUtility
{
    private const BindingFlags PropertyLookup = BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy;

    /// <summary>
    /// Reading and writing go through the same column, so the value passes the same type checks and
    /// conversions as a paste would.
    /// </summary>
    public static bool CopyCellValue(object sourceItem, object targetItem, GridViewColumn column)
    {
        if (sourceItem == null || targetItem == null || column == null)
        {
            return false;
        }

        var cellValue = GetCellValue(sourceItem, column);
        return TrySetCellValue(targetItem, column, cellValue);
    }

    /// <summary>
    /// Returns null both when the property cannot be found and when its value is null. Fuzzy dates
    /// pass through CloneForCommit before they are returned.
    /// </summary>
    public static object? GetCellValue(object dataItem, GridViewColumn column)
    {
        var property = GetPropertyInfo(dataItem, column);
        if (property == null)
        {
            return null;
        }

        var value = property.GetValue(GetPropertyOwner(dataItem, column));
        if (column is GridViewFuzzyDateColumn && value is IFuzzyDateTimeOffset fuzzyDate)
        {
            return FuzzyDateGridValueUtility.CloneForCommit(fuzzyDate);
        }

        return value;
    }

    /// <summary>
    /// A null item or column, or a null fuzzy date, gives an empty string instead of null.
    /// </summary>
    public static string? GetClipboardDisplayText(object dataItem, GridViewColumn column)
    {
        if (dataItem == null || column == null)
        {
            return string.Empty;
        }

        if (column is GridViewFuzzyDateColumn)
        {
            var value = GetPropertyInfo(dataItem, column)?.GetValue(GetPropertyOwner(dataItem, column)) as IFuzzyDateTimeOffset;
            return value != null
                ? FuzzyDateGridValueUtility.GetClipboardDisplayText(value)
                : string.Empty;
        }

        if (column is GridViewPersonBusinessColumn)
        {
            var value = GetPropertyInfo(dataItem, column)?.GetValue(GetPropertyOwner(dataItem, column));
            return SolreTro.Windows.Controls.Converters.PersonBusinessDisplayConverter.GetDisplayDescription(value);
        }

        // Other columns use ToString of the raw value, so pasting it back depends on
        // Enum.Parse or Convert.ChangeType being able to parse it.
        return GetCellValue(dataItem, column)?.ToString() ?? string.Empty;
    }

    /// <summary>
    /// Returns false without writing when the property is not found or the value has the wrong type
    /// for a special column. A null value is accepted for both special columns and clears the cell.
    /// </summary>
    public static bool TrySetCellValue(object dataItem, GridViewColumn column, object? value)
    {
        var property = GetPropertyInfo(dataItem, column);
        if (property == null)
        {
            return false;
        }

        // The write goes to the owner at the end of the path. The owner cannot be null here,
        // because the property was found on it.
        dataItem = GetPropertyOwner(dataItem, column)!;

        if (column is GridViewFuzzyDateColumn)
        {
            var fuzzyDateValue = value as IFuzzyDateTimeOffset;
            if (value != null && fuzzyDateValue == null)
            {
                return false;
            }

            fuzzyDateValue = FuzzyDateGridValueUtility.CloneForCommit(fuzzyDateValue);
            property.SetValue(dataItem, fuzzyDateValue);
            return true;
        }

        if (column is GridViewPersonBusinessColumn)
        {
            if (value is not IPersonBusiness && value != null)
            {
                return false;
            }

            property.SetValue(dataItem, value);
            return true;
        }

        // Values already of the property type are set directly; anything else goes through
        // Enum.Parse (enums, ignoring case) or ChangeType with the current culture, and a failed
        // conversion returns false.
        if (value == null || property.PropertyType.IsInstanceOfType(value))
        {
            property.SetValue(dataItem, value);
            return true;
        }

        // For example, "42" into an int or int? property becomes 42 through ChangeType on the
        // underlying int. "red" into an enum matches Red, ignoring case. "abc" into an int throws
        // a FormatException, which the catch turns into false.
        try
        {
            var targetType = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            var converted = targetType.IsEnum
                ? Enum.Parse(targetType, value.ToString()!, true)
                : Convert.ChangeType(value, targetType, CultureInfo.CurrentCulture);
            property.SetValue(dataItem, converted);
            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Text only goes to TrySetCellValue after a column-specific parse, so a plain column receives
    /// either null for empty text or the raw string to convert.
    /// </summary>
    public static bool TrySetCellValueFromClipboardText(object dataItem, GridViewColumn column, string? clipboardText)
    {
        if (column is GridViewFuzzyDateColumn)
        {
            var parsed = FuzzyDateGridValueUtility.TryParseFromDisplayText(clipboardText);
            return TrySetCellValue(dataItem, column, parsed);
        }

        if (column is GridViewPersonBusinessColumn personBusinessColumn)
        {
            // Blank text resolves to null and clears the cell. Text that matches no item returns
            // false and leaves the cell unchanged.
            var resolved = ResolvePersonBusinessFromDisplayText(clipboardText, personBusinessColumn.ItemsSource);
            if (!string.IsNullOrWhiteSpace(clipboardText) && resolved == null)
            {
                return false;
            }

            return TrySetCellValue(dataItem, column, resolved);
        }

        if (string.IsNullOrEmpty(clipboardText))
        {
            return TrySetCellValue(dataItem, column, null);
        }

        return TrySetCellValue(dataItem, column, clipboardText);
    }

    /// <summary>
    /// The trimmed text is compared, ignoring case, with each item's display description. When
    /// several items match, the first in the items source wins, and an empty or null source gives
    /// null.
    /// </summary>
    public static IPersonBusiness? ResolvePersonBusinessFromDisplayText(string? displayText, ICollection<IPersonBusiness> itemsSource)
    {
        if (string.IsNullOrWhiteSpace(displayText))
        {
            return null;
        }

        if (itemsSource == null || itemsSource.Count == 0)
        {
            return null;
        }

        var trimmed = displayText!.Trim();

        return itemsSource
            .FirstOrDefault(item =>
                string.Equals(
                    PersonBusinessDisplayConverter.GetDisplayDescription(item),
                    trimmed,
                    StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>
    /// For a path like "Customer.Address.City", the owner is item.Customer.Address and City is
    /// looked up on its runtime type. A null link along the way gives null.
    /// </summary>
    private static PropertyInfo? GetPropertyInfo(object dataItem, GridViewColumn column)
    {
        var propertyPath = GetPropertyPath(column);
        if (string.IsNullOrEmpty(propertyPath))
        {
            return null;
        }

        // A dotted path is followed to its last segment, which is looked up on the owning object.
        var segments = propertyPath.Split('.');
        var owner = GetPropertyOwner(dataItem, column);
        return owner?.GetType().GetProperty(segments[segments.Length - 1], PropertyLookup);
    }

    /// <summary>
    /// Walks every segment except the last one. With no path or a single segment, the item itself
    /// is the owner, and the walk stops early with null if any property along the way is missing or
    /// null.
    /// </summary>
    private static object? GetPropertyOwner(object dataItem, GridViewColumn column)
    {
        var segments = GetPropertyPath(column)?.Split('.');
        object? owner = dataItem;
        for (var i = 0; segments != null && owner != null && i < segments.Length - 1; i++)
        {
            owner = owner.GetType().GetProperty(segments[i], PropertyLookup)?.GetValue(owner);
        }

        return owner;
    }

    /// <summary>
    /// The binding path is preferred; without one the UniqueName is used, and a null column gives
    /// null.
    /// </summary>
    public static string? GetColumnPropertyPath(GridViewColumn column)
    {
        if (column is GridViewBoundColumnBase boundColumn)
        {
            if (boundColumn.DataMemberBinding?.Path != null)
            {
                return boundColumn.DataMemberBinding.Path.Path;
            }
        }

        return column?.UniqueName;
    }

    private static string? GetPropertyPath(GridViewColumn column)
    {
        return GetColumnPropertyPath(column);
    }
}
