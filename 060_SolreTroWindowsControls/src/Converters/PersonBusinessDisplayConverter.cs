using System;
using System.Globalization;
using System.Reflection;
using System.Windows.Data;
using SolreTro.Entities;

namespace SolreTro.Windows.Controls.Converters;

/// <summary>
/// Value converter that formats person business entities for display.
/// Extracts the DisplayDescription property from person business domain objects.
/// </summary>
public class PersonBusinessDisplayConverter : IValueConverter
{
    /// <summary>
    /// Binding flags for public instance properties.
    /// </summary>
    private const BindingFlags InstancePublic = BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy;

    /// <summary>
    /// Gets a plain text display description from a person business domain object.
    /// This is a convenience method for use in grid sorting comparers where converting
    /// the value to its display representation is needed but IValueConverter cannot be used directly.
    /// </summary>
    /// <param name="value">The person business domain object to get the display description from.</param>
    /// <returns>The display description string, or empty string if the object is null or has no display description.</returns>
    public static string GetDisplayDescription(object? value)
    {
        if (value == null)
        {
            return string.Empty;
        }

        // A fresh converter is cheap because it holds no state, so sorting comparers can call this
        // per item.
        var converter = new PersonBusinessDisplayConverter();
        // The null parameter is never read by Convert, and a non-string result is turned into an
        // empty string.
        return converter.Convert(value, typeof(string), null!, CultureInfo.CurrentCulture) as string ?? string.Empty;
    }

    /// <summary>
    /// Converts a person business domain object to its display representation.
    /// </summary>
    /// <param name="value">The person business domain object.</param>
    /// <param name="targetType">The target type (should be string).</param>
    /// <param name="parameter">The converter parameter (unused).</param>
    /// <param name="culture">The culture info.</param>
    /// <returns>The display description of the person business, or empty string if null.</returns>
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value == null)
        {
            return string.Empty;
        }

        // Try to extract DisplayDescription property from the value
        // Person business entities should have this property
        var personBusiness = value;

        // If the value is already a person business model, use it directly
        if (!(value is IPersonBusiness))
        {
            // For a wrapper such as a row view model, its PersonBusiness property is described
            // instead; if that property is missing or null, the wrapper itself is used.
            var personBusinessValue = this.GetPropertyValueObject(value, "PersonBusiness");
            if (personBusinessValue != null)
            {
                personBusiness = personBusinessValue;
            }
        }

        // Try to get DisplayDescription property - this is the standard format for person business entities
        var displayDescription = GetPropertyValue(personBusiness, "DisplayDescription");

        // Return DisplayDescription if available
        if (!string.IsNullOrWhiteSpace(displayDescription))
        {
            return displayDescription;
        }

        // Fallback: Try to get Description from IPersonBusiness interface (which inherits from IEntity)
        if (personBusiness is IPersonBusiness pb && !string.IsNullOrWhiteSpace(pb.Description))
        {
            return pb.Description;
        }

        // Try other common properties
        var description = GetPropertyValue(personBusiness, "Description");
        if (!string.IsNullOrWhiteSpace(description))
        {
            return description;
        }

        // These two names are matched by reflection, so any public property with that name counts,
        // whatever its type.
        var displayName = GetPropertyValue(personBusiness, "DisplayName");
        if (!string.IsNullOrWhiteSpace(displayName))
        {
            return displayName;
        }

        var name = GetPropertyValue(personBusiness, "Name");
        if (!string.IsNullOrWhiteSpace(name))
        {
            return name;
        }

        // Try to get a display string from IdentityBase
        var identityBaseValue = this.GetPropertyValueObject(personBusiness, "IdentityBase");
        if (identityBaseValue != null)
        {
            var identityBaseDescription = this.TryGetDisplayString(identityBaseValue);
            if (!string.IsNullOrWhiteSpace(identityBaseDescription))
            {
                return identityBaseDescription;
            }
        }

        // If no DisplayDescription, Description, DisplayName, or Name found, 
        // but the value is an entity/view model whose ToString contains the type name,
        // derive a friendly name from the type (e.g., "PersonViewModel" -> "Person")
        var toString = personBusiness.ToString();
        // A ToString containing a dot usually means the default type-name output, so the short
        // type name is shown instead. This applies only to IPersonBusiness values.
        if (personBusiness is IPersonBusiness && !string.IsNullOrEmpty(toString) && toString.Contains("."))
        {
            var typeBasedDescription = GetShortDisplayName(personBusiness.GetType());
            if (!string.IsNullOrEmpty(typeBasedDescription))
            {
                return typeBasedDescription;
            }
        }

        // Last resort: Return ToString of the object or the original value
        return toString;
    }

    private static string? GetShortDisplayName(Type type)
    {
        if (type == null)
            return null;

        var name = type.Name;
        if (name.EndsWith("ViewModel", StringComparison.Ordinal))
        {
            // Nine is the length of "ViewModel", so "PersonViewModel" becomes "Person".
            name = name.Substring(0, name.Length - 9);
        }

        return name;
    }

    /// <summary>
    /// This mirrors the main lookup order in Convert so that nested identities read the same way.
    /// </summary>
    private string? TryGetDisplayString(object obj)
    {
        if (obj == null) return null;

        // Look for a display property on the IdentityBase
        var desc = this.GetPropertyValue(obj, "DisplayDescription");
        if (!string.IsNullOrWhiteSpace(desc)) return desc;

        desc = this.GetPropertyValue(obj, "Description");
        if (!string.IsNullOrWhiteSpace(desc)) return desc;

        desc = this.GetPropertyValue(obj, "DisplayName");
        if (!string.IsNullOrWhiteSpace(desc)) return desc;

        desc = this.GetPropertyValue(obj, "Name");
        if (!string.IsNullOrWhiteSpace(desc)) return desc;

        return null;
    }

    /// <summary>
    /// Converts a display representation back to a person business model. Not supported.
    /// </summary>
    /// <param name="value">The display value.</param>
    /// <param name="targetType">The target type.</param>
    /// <param name="parameter">The converter parameter (unused).</param>
    /// <param name="culture">The culture info.</param>
    /// <returns>Binding.DoNothing as this conversion is not supported.</returns>
    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Person business entities cannot be created from display strings
        return Binding.DoNothing;
    }

    /// <summary>
    /// Gets a property value from an object using reflection.
    /// </summary>
    /// <param name="obj">The object to get the property from.</param>
    /// <param name="propertyName">The name of the property.</param>
    /// <returns>The string value of the property, or null if not found.</returns>
    private string? GetPropertyValue(object obj, string propertyName)
    {
        if (obj == null)
        {
            return null;
        }

        // Try direct type's property first
        var type = obj.GetType();
        var property = type.GetProperty(propertyName, InstancePublic);
        if (property != null)
        {
            // A getter that throws here is not caught, so the exception reaches the binding or the
            // caller.
            return property.GetValue(obj)?.ToString();
        }

        // Try interface properties
        var interfaces = type.GetInterfaces();
        foreach (var iface in interfaces)
        {
            property = iface.GetProperty(propertyName, InstancePublic);
            if (property != null)
            {
                // An explicit interface getter that throws is skipped, and the next interface is
                // tried.
                try
                {
                    return property.GetValue(obj)?.ToString();
                }
                catch
                {
                    // Continue to next interface if this one fails
                    continue;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Gets a property value from an object using reflection.
    /// </summary>
    /// <param name="obj">The object to get the property from.</param>
    /// <param name="propertyName">The name of the property.</param>
    /// <returns>The object value of the property, or null if not found.</returns>
    private object? GetPropertyValueObject(object obj, string propertyName)
    {
        if (obj == null)
        {
            return null;
        }

        var type = obj.GetType();
        var property = type.GetProperty(propertyName, InstancePublic);
        if (property != null)
        {
            return property.GetValue(obj);
        }

        return null;
    }
}
