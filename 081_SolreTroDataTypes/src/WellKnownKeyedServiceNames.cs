namespace SolreTro.DataTypes
{
    /// <summary>
    /// Static class that contains names of classes and services that the rest of the platform 
    /// might want to reference.
    /// </summary>
    public static class WellKnownKeyedServiceNames
    {
        /// <summary>
        /// Keys that keyed services are registered under. A service registered under one of these
        /// names has to use the exact same string, so renaming one breaks the lookup.
        /// </summary>
        public const string PlatformMetadataFactoryName = "SolreTro.DataTypes.PlatformMetadataFactory";

        /// <summary>
        /// The key for the generic registrar that provides extra mapping types.
        /// </summary>
        public const string AdditionalMappingTypeProviderGenericRegistrarName = "SolreTro.DataTypes.AdditionalMappingTypeProviderGenericRegistrar";

    }
}
