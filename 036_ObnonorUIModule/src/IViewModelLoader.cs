/*
 * Contract for filling in related data on loaded instances: properties paired with link
 * properties, a named property across many instances, relationship endpoints, and eager-load
 * properties. Batch overloads take many instances at once, and some also take a nullable progress
 * reporter.
 */
using SolreTro.DataTypes;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;

namespace Obnonor.UIModule
{
    public interface IViewModelLoader
    {
        /// <summary>
        /// Each pair names a property to fill and the property holding its link, by name here and
        /// by PropertyInfo in the next overload.
        /// </summary>
        Task LoadRelatedAsync(object instance, (string Property, string LinkProperty)[] relatedProperties);
        Task LoadRelatedAsync(object instance, (PropertyInfo PropertyInfo, PropertyInfo LinkPropertyInfo)[] propertyPairs);
        Task LoadRelatedAsync(IEnumerable<(object Instance, (string Property, string LinkProperty)[] RelatedProperties)> loadContexts);
        Task LoadRelatedAsync(IEnumerable<(object Instance, (PropertyInfo PropertyInfo, PropertyInfo LinkPropertyInfo)[] PropertyPairs)> loadContexts);
        Task LoadRelatedAsync(IEnumerable<(object Instance, (PropertyInfo PropertyInfo, PropertyInfo LinkPropertyInfo)[] PropertyPairs)> loadContexts, System.IProgress<RelatedLoadProgress>? progress);
        Task LoadRelatedAsync(IEnumerable<object> instances, string propertyName);
        Task LoadRelatedAsync(IEnumerable<object> instances, string propertyName, System.IProgress<RelatedLoadProgress>? progress);
        /// <summary>
        /// Takes relationships as plain objects and loads their endpoints.
        /// </summary>
        Task LoadRelationshipEndpointsAsync(IEnumerable<object> relationships);
        Task LoadRelationshipEndpointsAsync(IEnumerable<object> relationships, System.IProgress<RelatedLoadProgress>? progress);
        Task LoadEagerLoadPropertiesAsync(IEnumerable<(object Instance, PropertyInfo PropertyInfo)> eagerLoadProperties);
        Task LoadMissingEagerPropertiesAsync(IEnumerable<object> instances);
        IKeyedObjectBase MapKeyedObject(object anyOrDto);
    }
}
