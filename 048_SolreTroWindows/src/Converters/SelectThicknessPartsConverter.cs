/*
 * Copies a Thickness and keeps only the sides selected by the ThicknessParts flags; each
 * unselected side is replaced by the matching Default value. All five settings go through the base
 * class's ChangeProperty, so they can be changed through bindings. An unset input passes through
 * unchanged, and any non-Thickness input gives null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

using SolreTro.Windows.ComponentModel;

namespace SolreTro.Windows.Converters
{
    public class SelectThicknessPartsConverter: NotifyPropertyChangedBase, IValueConverter
    {
        /// <summary>
        /// Tested bitwise per side, so any combination of sides can be selected.
        /// </summary>
        private ThicknessParts thicknessParts;
        private double defaultLeft;
        private double defaultTop;
        private double defaultRight;
        private double defaultBottom;

        public ThicknessParts ThicknessParts
        {
            get { return thicknessParts; }
            set { ChangeProperty(ref thicknessParts, value); }
        }

        public double DefaultLeft
        {
            get { return defaultLeft; }
            set { ChangeProperty(ref defaultLeft, value); }
        }

        public double DefaultTop
        {
            get { return defaultTop; }
            set { ChangeProperty(ref defaultTop, value); }
        }

        public double DefaultRight
        {
            get { return defaultRight; }
            set { ChangeProperty(ref defaultRight, value); }
        }

        public double DefaultBottom
        {
            get { return defaultBottom; }
            set { ChangeProperty(ref defaultBottom, value); }
        }

        [SuppressMessage("ReSharper", "HeapView.BoxingAllocation", Justification = "False positive")]
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == DependencyProperty.UnsetValue)
            {
                // Returning UnsetValue unchanged lets the target fall back to its own default or
                // fallback value.
                return value;
            }

            if (value is Thickness)
            {
                Thickness thickness = (Thickness)value;

                // Example: ThicknessParts of Left and Top, input (1,2,3,4) and all defaults 0 give
                // (1,2,0,0); with no flags set the result is just the four defaults.
                return new Thickness
                {
                    Left = (ThicknessParts & ThicknessParts.Left) == ThicknessParts.Left ? thickness.Left : DefaultLeft,
                    Top = (ThicknessParts & ThicknessParts.Top) == ThicknessParts.Top ? thickness.Top : DefaultTop,
                    Right = (ThicknessParts & ThicknessParts.Right) == ThicknessParts.Right ? thickness.Right : DefaultRight,
                    Bottom = (ThicknessParts & ThicknessParts.Bottom) == ThicknessParts.Bottom ? thickness.Bottom : DefaultBottom
                };
            }

            // Null is returned for inputs of any other type, including a null source.
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // One way only; assigning the target back to the source throws.
            throw new NotSupportedException();
        }
    }
}
