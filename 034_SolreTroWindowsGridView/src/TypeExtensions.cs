/*
 * Builds Telerik grid columns from model type metadata through ColumnFactory. One overload uses
 * default options. One builds columns from a single type's property metadata. The sequence
 * overload picks between that per-type build and a generic all-columns set, depending on how many
 * distinct types it is given.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using SolreTro.DataTypes;
using Telerik.Windows.Controls;

namespace SolreTro.Windows.GridView
{
    public static class TypeExtensions
    {
        public static ObservableCollection<GridViewColumn> CreateColumns(this Type type)
        {
            return type.CreateColumns(new ColumnOptions());
        }

        public static ObservableCollection<GridViewColumn> CreateColumns(this Type type,
            ColumnOptions columnOptions)
        {
            var metadata = ModelTypeMetadata.FromType(type);

            var columnDescriptors = ColumnFactory.CreateColumnDescriptors(metadata.ModelPropertyMetadatas, columnOptions);

            return ColumnFactory.CreateColumns(columnDescriptors, columnOptions);
        }

        /// <summary>
        /// For example, [A, A] has one distinct type and gives A's own columns, [A, A, B] gives the
        /// generic all-columns set, and null or an empty sequence gives null.
        /// </summary>
        public static ObservableCollection<GridViewColumn>? CreateColumns(this System.Collections.Generic.IEnumerable<Type>? types, ColumnOptions columnOptions)
        {
            var distinctTypes = types?.Distinct();

            if (distinctTypes == null || !distinctTypes.Any())
            {
                return null;
            }

            if (distinctTypes.Count() > 1)
            {
                return ColumnFactory.CreateAllColumns(columnOptions);
            }

            var singleType = distinctTypes.First();
            var metadata = ModelTypeMetadata.FromType(singleType);
            var columnDescriptors = ColumnFactory.CreateColumnDescriptors(metadata.ModelPropertyMetadatas, columnOptions);
            return ColumnFactory.CreateColumns(columnDescriptors, columnOptions);
        }
    }
}
