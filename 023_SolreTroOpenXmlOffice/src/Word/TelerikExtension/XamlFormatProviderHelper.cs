using System.Reflection;
using Telerik.Windows.Documents.FormatProviders.Xaml;
using SolreTro.OpenXml.Office.Word.Annotations;

namespace SolreTro.OpenXml.Office.Word.TelerikExtension;

/// <summary>
/// Helper class for XamlFormatProvider management with centralized assembly configuration.
/// Ensures a single shared instance is configured once.
/// </summary>
public static class XamlFormatProviderHelper
{
    private static XamlFormatProvider? sharedInstance;
    private static readonly object lockObject = new();
    
    /// <summary>
    /// Gets the shared, configured XamlFormatProvider instance.
    /// </summary>
    public static XamlFormatProvider XamlFormatProvider
    {
        get
        {
            // The outer check skips the lock once an instance exists. The inner check stops two
            // threads that both passed the outer check from each creating one.
            if (sharedInstance is null)
            {
                lock (lockObject)
                {
                    if (sharedInstance is null)
                    {
                        sharedInstance = new XamlFormatProvider();
                        ConfigureAllowedAssemblies(sharedInstance);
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
    public static void ConfigureAllowedAssemblies(XamlFormatProvider provider)
    {
        // A null provider is ignored.
        if (provider == null)
        {
            return;
        }
        
        // Get the assembly containing our custom annotation types
        var customAssembly = typeof(FormatOnlyRangeStart).Assembly;
        
        // Add our custom assembly and common shortened references used by serialized XAML files
        if (!provider.ImportSettings.AllowedAssemblies.Contains(customAssembly.FullName))
        {
            provider.ImportSettings.AllowedAssemblies.Add(customAssembly.FullName);
        }
        // The short name is added as well. The Contains checks mean that repeated calls on the
        // same provider add nothing.
        var assemblyName = customAssembly.GetName().Name;
        if (!provider.ImportSettings.AllowedAssemblies.Contains(assemblyName))
        {
            provider.ImportSettings.AllowedAssemblies.Add(assemblyName);
        }
    }
}
