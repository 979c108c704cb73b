// Stand-in for Telerik UI for WPF: the persistence manager saves an object's custom properties (given by
// the property provider registered for its type) as XML, and loads them back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Persistence.Services;

namespace Telerik.Windows.Persistence
{
    public class PersistenceManager
    {
        /// <summary>The types (besides the properties' own) that saved values may hold.</summary>
        public List<Type> AllowedTypes { get; } = new List<Type>();

        /// <summary>Writes each custom property's value of the object; the stream is at its start.</summary>
        public Stream Save(object obj)
        {
            // This stub writes only the values from a registered custom property provider, and an
            // object with no provider saves as an empty root element. Telerik's manager also saves
            // the object's own properties.
            ICustomPropertyProvider provider = ServiceProvider.GetPersistenceProvider<ICustomPropertyProvider>(obj.GetType());
            var root = new XElement("Persistence", new XAttribute("Type", obj.GetType().FullName ?? string.Empty));
            if (provider != null)
            {
                foreach (CustomPropertyInfo property in provider.GetCustomProperties())
                {
                    object value = provider.ProvideValue(property, obj);
                    var element = new XElement("Property", new XAttribute("Name", property.Name));
                    if (value != null)
                    {
                        var document = new XDocument();
                        using (XmlWriter writer = document.CreateWriter())
                        {
                            new XmlSerializer(property.PropertyType, AllowedTypes.ToArray()).Serialize(writer, value);
                        }

                        element.Add(document.Root);
                    }

                    root.Add(element);
                }
            }

            var stream = new MemoryStream();
            new XDocument(root).Save(stream);
            stream.Position = 0;
            return stream;
        }

        /// <summary>Reads the values written by <see cref="Save"/> and hands each to the object's property provider.</summary>
        public void Load(object obj, Stream stream)
        {
            ICustomPropertyProvider provider = ServiceProvider.GetPersistenceProvider<ICustomPropertyProvider>(obj.GetType());
            if (provider == null)
            {
                return;
            }

            XDocument document = XDocument.Load(stream);
            provider.InitializeObject(obj);
            foreach (CustomPropertyInfo property in provider.GetCustomProperties())
            {
                XElement element = document.Root?.Elements("Property").FirstOrDefault(e => (string)e.Attribute("Name") == property.Name);
                if (element == null)
                {
                    continue;
                }

                XElement valueElement = element.Elements().FirstOrDefault();
                object value = valueElement == null
                    ? null
                    : new XmlSerializer(property.PropertyType, AllowedTypes.ToArray()).Deserialize(valueElement.CreateReader());
                provider.RestoreValue(property, obj, value);
            }
        }
    }

    public static class PersistenceManagerExtensions
    {
        /// <summary>Lets the manager read and write the grid's own types.</summary>
        public static PersistenceManager AllowGridViewControls(this PersistenceManager manager)
        {
            manager.AllowedTypes.Add(typeof(RadGridView));
            manager.AllowedTypes.Add(typeof(GridViewLength));
            manager.AllowedTypes.Add(typeof(GridViewLengthUnitType));
            manager.AllowedTypes.Add(typeof(Telerik.Windows.Data.FilterOperator));
            manager.AllowedTypes.Add(typeof(Telerik.Windows.Data.FilterCompositionLogicalOperator));
            return manager;
        }
    }
}

namespace Telerik.Windows.Persistence.Services
{
    /// <summary>Gives the properties of an object that are saved, and reads and writes their values.</summary>
    public interface ICustomPropertyProvider
    {
        CustomPropertyInfo[] GetCustomProperties();

        void InitializeObject(object context);

        object InitializeValue(CustomPropertyInfo customPropertyInfo, object context);

        object ProvideValue(CustomPropertyInfo customPropertyInfo, object context);

        void RestoreValue(CustomPropertyInfo customPropertyInfo, object context, object value);
    }

    public class CustomPropertyInfo
    {
        public CustomPropertyInfo(string name, Type propertyType)
        {
            Name = name;
            PropertyType = propertyType;
        }

        public string Name { get; }

        public Type PropertyType { get; }
    }

    /// <summary>The property providers, by the type of object they serve (or a base type of it).</summary>
    public static class ServiceProvider
    {
        private static readonly Dictionary<(Type Service, Type Owner), object> Providers = new Dictionary<(Type, Type), object>();

        public static void RegisterPersistenceProvider<T>(Type ownerType, T provider) => Providers[(typeof(T), ownerType)] = provider;

        public static T GetPersistenceProvider<T>(Type ownerType) where T : class
        {
            for (Type type = ownerType; type != null; type = type.BaseType)
            {
                if (Providers.TryGetValue((typeof(T), type), out object provider))
                {
                    return (T)provider;
                }
            }

            return null;
        }
    }

    /// <summary>Saves a grid's columns: order, width and visibility.</summary>
    public class GridViewCustomPropertyProvider : ICustomPropertyProvider
    {
        private const string ColumnsProperty = "Columns";

        public CustomPropertyInfo[] GetCustomProperties() => new[] { new CustomPropertyInfo(ColumnsProperty, typeof(List<ColumnSetting>)) };

        public void InitializeObject(object context) { }

        public object InitializeValue(CustomPropertyInfo customPropertyInfo, object context) => null;

        public object ProvideValue(CustomPropertyInfo customPropertyInfo, object context) =>
            (context as GridViewDataControl)?.Columns.Select(column => new ColumnSetting
            {
                UniqueName = column.UniqueName,
                DisplayIndex = column.DisplayIndex,
                Width = column.Width,
                IsVisible = column.IsVisible
            }).ToList();

        public void RestoreValue(CustomPropertyInfo customPropertyInfo, object context, object value)
        {
            if (context is not GridViewDataControl grid || value is not List<ColumnSetting> settings)
            {
                return;
            }

            foreach (ColumnSetting setting in settings)
            {
                GridViewColumn column = grid.Columns[setting.UniqueName];
                if (column != null)
                {
                    column.DisplayIndex = setting.DisplayIndex;
                    column.Width = setting.Width;
                    column.IsVisible = setting.IsVisible;
                }
            }
        }

        public class ColumnSetting
        {
            public string UniqueName { get; set; }

            public int DisplayIndex { get; set; }

            public GridViewLength Width { get; set; }

            public bool IsVisible { get; set; }
        }
    }
}
