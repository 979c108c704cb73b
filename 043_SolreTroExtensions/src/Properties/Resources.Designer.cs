using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace SolreTro.Extensions.Properties;

/// <summary>
/// A strongly-typed resource class, for looking up localized strings, etc.
/// </summary>
[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[DebuggerNonUserCode]
internal class Resources
{
    private static ResourceManager? resourceMan;

    private static CultureInfo? resourceCulture;

    internal Resources()
    {
    }

    /// <summary>
    /// Returns the cached ResourceManager instance used by this class.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal static ResourceManager ResourceManager
    {
        get
        {
            if (resourceMan == null)
            {
                resourceMan = new ResourceManager("SolreTro.Extensions.Properties.Resources",
                    typeof(Resources).Assembly);
            }

            return resourceMan;
        }
    }

    /// <summary>
    /// Overrides the current thread's CurrentUICulture property for all
    /// resource lookups using this strongly typed resource class.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal static CultureInfo? Culture
    {
        get
        {
            return resourceCulture;
        }
        set
        {
            resourceCulture = value;
        }
    }

    internal static string? HoursText => ResourceManager.GetString("HoursText", resourceCulture);

    internal static string? HourText => ResourceManager.GetString("HourText", resourceCulture);

    internal static string? MillisecondsText => ResourceManager.GetString("MillisecondsText", resourceCulture);

    internal static string? MillisecondText => ResourceManager.GetString("MillisecondText", resourceCulture);

    internal static string? MinutesText => ResourceManager.GetString("MinutesText", resourceCulture);

    internal static string? MinuteText => ResourceManager.GetString("MinuteText", resourceCulture);

    internal static string? PixlesOutOfRangeMessage =>
        ResourceManager.GetString("PixlesOutOfRangeMessage", resourceCulture);

    internal static string? PropertyNotFoundText => ResourceManager.GetString("PropertyNotFoundText", resourceCulture);

    internal static string? SecondsText => ResourceManager.GetString("SecondsText", resourceCulture);

    internal static string? SecondText => ResourceManager.GetString("SecondText", resourceCulture);
}
