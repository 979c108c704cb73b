namespace SolreTro.IO
{
    /// <summary>
    /// Cache cleanup settings; zero retention days and a null directory are the unset defaults.
    /// </summary>
    public class CacheFileSettings
    {
        public string Directory { get; set; } = null;
        public int RetentionDays { get; set; } = 0;
    }
}
