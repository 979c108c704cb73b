// Stand-in for Telerik UI for WPF: themes and the StyleManager attached property. A theme is a plain
// named object; the program loads the theme's resource dictionaries by the theme's name.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows;

namespace Telerik.Windows.Controls
{
    [TypeConverter(typeof(ThemeConverter))]
    public class Theme
    {
        public override string ToString()
        {
            string name = GetType().Name;
            return name.EndsWith("Theme", System.StringComparison.Ordinal) ? name.Substring(0, name.Length - "Theme".Length) : name;
        }
    }

    /// <summary>Turns a theme name written in XAML (for instance "Windows11") into its theme object.</summary>
    public class ThemeConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string name)
            {
                Type themeType = typeof(Theme).Assembly.GetTypes().FirstOrDefault(t => typeof(Theme).IsAssignableFrom(t) && t.Name == name + "Theme");
                if (themeType == null)
                {
                    throw new FormatException($"Unknown theme '{name}'.");
                }

                return Activator.CreateInstance(themeType);
            }

            return base.ConvertFrom(context, culture, value);
        }
    }

    public class CrystalTheme : Theme { }
    public class Expression_DarkTheme : Theme { }
    public class FluentTheme : Theme { }
    public class GreenTheme : Theme { }
    public class MaterialTheme : Theme { }
    public class Office2013Theme : Theme { }
    public class Office2016Theme : Theme { }
    public class Office_BlackTheme : Theme { }
    public class Office_BlueTheme : Theme { }
    public class Office_SilverTheme : Theme { }
    public class SummerTheme : Theme { }
    public class TransparentTheme : Theme { }
    public class VistaTheme : Theme { }
    public class VisualStudio2013Theme : Theme { }
    public class VisualStudio2019Theme : Theme { }
    public class Windows7Theme : Theme { }
    public class Windows8Theme : Theme { }
    public class Windows8TouchTheme : Theme { }

    public class Office2019Theme : Theme
    {
        public Office2019Theme() { }

        /// <summary>
        /// In this stub the constructor only stores the variation, while Telerik's constructor also
        /// loads that variation's palette colours.
        /// </summary>
        public Office2019Theme(Office2019Palette.ColorVariation colorVariation) => Variation = colorVariation;

        public Office2019Palette.ColorVariation Variation { get; }
    }

    public class Windows11Theme : Theme
    {
        public Windows11Theme() { }

        /// <summary>
        /// In this stub the constructor only stores the variation, while Telerik's constructor
        /// loads the Light or Dark palette.
        /// </summary>
        public Windows11Theme(Windows11Palette.ColorVariation colorVariation) => Variation = colorVariation;

        public Windows11Palette.ColorVariation Variation { get; }
    }

    public static class Office2019Palette
    {
        public enum ColorVariation { Light, Gray, Dark, HighContrast }
    }

    public static class Windows11Palette
    {
        public enum ColorVariation { Light, Dark }
    }

    /// <summary>Holds the size mode of the Windows11 theme; the stand-in's themes have no sizes to switch.</summary>
    public class Windows11ThemeSizeHelper
    {
        public static Windows11ThemeSizeHelper Helper { get; } = new Windows11ThemeSizeHelper();

        public bool IsInCompactMode { get; set; }
    }

    public static class StyleManager
    {
        public static readonly DependencyProperty ThemeProperty =
            DependencyProperty.RegisterAttached("Theme", typeof(Theme), typeof(StyleManager), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

        public static Theme GetTheme(DependencyObject element) => (Theme)element.GetValue(ThemeProperty);

        public static void SetTheme(DependencyObject element, Theme value) => element.SetValue(ThemeProperty, value);

        public static Theme ApplicationTheme { get; set; }
    }
}
