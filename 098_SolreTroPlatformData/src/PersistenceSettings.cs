/*
 * Type labels that PlatformContext adds to its configuration's exclusion list when it is
 * constructed.
 */
namespace SolreTro.Platform.Data
{
    public static class PersistenceSettings
    {
        public static readonly string[] LabelsToExclude = new[]
        {
            "ILoadable", "IObjectDescription", "INotifyPropertyChanging", "INotifyPropertyChanged", "KeyedObjectBase"
        };
    }
}
