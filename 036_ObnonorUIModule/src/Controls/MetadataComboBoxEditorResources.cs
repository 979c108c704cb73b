/*
 * Merges the metadata combo-box editor styles into the application resources on demand. The
 * presence of a marker key shows whether they are already loaded. Without a running Application,
 * nothing happens.
 */
using System;
using System.Windows;

namespace Obnonor.UIModule.Controls;

/// <summary>
/// Keeps metadata combo-box consumers from needing an explicit editor theme import.
/// </summary>
internal static class MetadataComboBoxEditorResources
{
    private const string EditorKey = "Obnonor.UIModule.Controls.MetadataComboBoxEditor";

    public static void EnsureLoaded()
    {
        var resources = Application.Current?.Resources;
        if (resources == null || ContainsEditor(resources))
        {
            return;
        }

        resources.MergedDictionaries.Add(new ResourceDictionary
        {
            Source = new Uri("/Obnonor.UIModule;component/Styles/MetadataComboBoxEditor.xaml", UriKind.Relative)
        });
    }

    /// <summary>
    /// The marker key is checked in the application dictionary and then in each merged dictionary,
    /// so the style file is merged only once as long as it defines that key.
    /// </summary>
    private static bool ContainsEditor(ResourceDictionary resources)
    {
        if (resources.Contains(EditorKey))
        {
            return true;
        }

        foreach (var dictionary in resources.MergedDictionaries)
        {
            if (dictionary.Contains(EditorKey))
            {
                return true;
            }
        }

        return false;
    }
}
