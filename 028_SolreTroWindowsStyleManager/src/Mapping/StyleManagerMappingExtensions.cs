/*
 * Extension methods copy style manager state between the plain data object and a view model that
 * needs an event aggregator. ToViewModel builds the view model from public properties and then
 * writes three theme-related values by reflection, while ToDto reads every data-object property
 * back from the view model's public properties.
 */
using System;
using System.Reflection;

using SolreTro.Messaging;
using SolreTro.Windows.StyleManager.Dto;
using SolreTro.Windows.StyleManager.Mapping;
using SolreTro.Windows.StyleManager;

namespace SolreTro.Windows.StyleManager.Mapping {
    public static class StyleManagerMappingExtensions {
        public static StyleManagerViewModel? ToViewModel(this SolreTro.Windows.StyleManager.Dto.StyleManager source, IEventAggregator eventAggregator) {
            // Source is checked before the aggregator, so a null source returns null even when the
            // aggregator is also null.
            if (source is null) return null;
            if (eventAggregator is null) throw new ArgumentNullException(nameof(eventAggregator));

            var target = new StyleManagerViewModel(eventAggregator) { 
                Id = source.Id,
                IsDeleted = source.IsDeleted,
                CreatedDate = source.CreatedDate,
                AutomationId = source.AutomationId,
                CustomIconUri = source.CustomIconUri,
                IsTouchDevice = source.IsTouchDevice,
             };

            // These three values go straight into private fields looked up by name, so no property
            // setter runs for them; if a field with that name does not exist, the null-conditional
            // call skips the write without any error.
            typeof(StyleManagerViewModel).GetField("themeName", BindingFlags.NonPublic | BindingFlags.Instance)?.SetValue(target, source.ThemeName);
            typeof(StyleManagerViewModel).GetField("themeNameHighContrastReplaced", BindingFlags.NonPublic | BindingFlags.Instance)?.SetValue(target, source.ThemeNameHighContrastReplaced);
            typeof(StyleManagerViewModel).GetField("isHighContrast", BindingFlags.NonPublic | BindingFlags.Instance)?.SetValue(target, source.IsHighContrast);
        
            return target;
        }

        public static SolreTro.Windows.StyleManager.Dto.StyleManager? ToDto(this StyleManagerViewModel source) {
            // A null view model maps to null, and no aggregator is needed in this direction.
            if (source is null) return null;

            return new SolreTro.Windows.StyleManager.Dto.StyleManager { 
                Id = source.Id, 
                DisplayDescription = source.DisplayDescription, 
                DetailDescription = source.DetailDescription, 
                IsDeleted = source.IsDeleted, 
                CreatedDate = source.CreatedDate, 
                AutomationId = source.AutomationId, 
                CustomIconUri = source.CustomIconUri, 
                ThemeName = source.ThemeName, 
                ThemeNameHighContrastReplaced = source.ThemeNameHighContrastReplaced, 
                IsTouchDevice = source.IsTouchDevice, 
                IsHighContrast = source.IsHighContrast
            };
        }
    }
}
