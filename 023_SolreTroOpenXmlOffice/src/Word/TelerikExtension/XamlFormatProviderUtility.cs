using System.Collections.Generic;
using System.Reflection;
using Telerik.Windows.Documents.FormatProviders.Xaml;
using SolreTro.OpenXml.Office.Word.Annotations;

namespace SolreTro.OpenXml.Office.Word.TelerikExtension;

/// <summary>
/// Utility class for XamlFormatProvider management with centralized assembly configuration.
/// Ensures a single shared instance is configured once.
/// </summary>
public static class XamlFormatProviderUtility
{
    static readonly object lockObject = new();
    static XamlFormatProvider? sharedInstance;
    /// <summary>
    /// List of custom annotation types that need to be allowed for XAML deserialization.
    /// Add new custom annotation types here to ensure they're automatically registered.
    /// </summary>
    static readonly List<System.Type> CustomAnnotationTypes = new()
    {
        typeof(FormatOnlyRangeStart),
        typeof(FormatOnlyRangeEnd)
    };

    public static XamlFormatProvider XamlFormatProvider
    {
        get
        {
            if (sharedInstance is null)
            {
                lock (lockObject)
                {
                    if (sharedInstance is null)
                    {
                        // The provider is configured before it is assigned, so a non-null
                        // sharedInstance is always already configured.
                        var provider = new XamlFormatProvider();
                        ConfigureAllowedAssemblies(provider);
                        sharedInstance = provider;
                    }
                }
            }

            return sharedInstance;
        }
    }

    /// <summary>
    /// Creates and configures a new XamlFormatProvider instance.
    /// Prefer <see cref="XamlFormatProvider"/> unless a separate instance is required.
    /// </summary>
    public static XamlFormatProvider CreateConfiguredXamlFormatProvider()
    {
        var provider = new XamlFormatProvider();
        ConfigureAllowedAssemblies(provider);
        return provider;
    }
    /// <summary>
    /// Configures a XamlFormatProvider instance with allowed assemblies including custom annotation types.
    /// </summary>
    /// <param name="provider">The XamlFormatProvider to configure</param>
    public static void ConfigureAllowedAssemblies(XamlFormatProvider provider)
    {
        // A null provider is ignored.
        if (provider == null)
        {
            return;
        }
        
        // Tracks assemblies already handled in this call. For example, if both listed types sit in
        // one assembly, that assembly adds one full-name entry and one short-name entry.
        var allowedAssemblies = new HashSet<string>();
        
        // Add assemblies for all custom annotation types
        foreach (var annotationType in CustomAnnotationTypes)
        {
            var customAssembly = annotationType.Assembly;
            if (!allowedAssemblies.Contains(customAssembly.FullName))
            {
                // The Contains checks keep the provider's list free of duplicates across repeated
                // calls.
                if (!provider.ImportSettings.AllowedAssemblies.Contains(customAssembly.FullName))
                {
                    provider.ImportSettings.AllowedAssemblies.Add(customAssembly.FullName);
                }
                var assemblyName = customAssembly.GetName().Name;
                if (!provider.ImportSettings.AllowedAssemblies.Contains(assemblyName))
                {
                    provider.ImportSettings.AllowedAssemblies.Add(assemblyName);
                }
                allowedAssemblies.Add(customAssembly.FullName);
            }
        }
    }
}
