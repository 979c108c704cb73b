namespace SolreTro.Messaging
{
    /// <summary>
    /// Publishers and subscribers should reference these fields rather than retype the strings,
    /// since dispatch compares IDs exactly. For example, the ConfigurationPackagesRegistered value
    /// differs from the field's name.
    /// </summary>
    public static class WellKnownEventIds
    {
        /// <summary>
        /// <para>
        ///     This event is raised when a collection has been enlarged for some reason.
        /// </para>
        ///
        /// <para>
        ///     EventArgs type should be List&lt;T&gt; where T is the type of elements within the collection.
        /// </para>
        /// </summary>
        public const string EventsAdded = "SolreTro.Messaging.EventsAdded";

        /// <summary>
        /// <para>
        ///     This event is raised when materialization of a particular configuration package has been completed.
        /// </para>
        /// </summary>
        public const string MaterializationCompleted = "SolreTro.Messaging.MaterializationCompleted";

        /// <summary>
        /// <para>
        ///     This event is raised when a viewmodel property has changed and the view is requested to refresh its views.
        /// </para>
        ///
        /// <para>
        ///     EventArgs type should be of the PropertyChangedEventArgs type.
        /// </para>
        /// </summary>
        public static readonly string PropertyChanged = "SolreTro.Windows.ViewModels.PropertyChanged";

        /// <summary>
        /// <para>
        ///     This event is raised when a viewmodel property has is about to change and the view is requested to refresh its views.
        ///     At this point, the old value is still available for inspection on the viewmodel.
        /// </para>
        ///
        /// <para>
        ///     EventArgs type should be of the PropertyChangedEventArgs type.
        /// </para>
        /// </summary>
        public static readonly string PropertyChanging = "SolreTro.Windows.ViewModels.PropertyChanging";

        /// <summary>
        /// <para>
        ///     This event is raised when a configuration package has been registered with CDS, or when the application starts and must register all pre-registered configuration packages.
        /// </para>
        ///
        /// <para>
        ///     The EventArgs type should be of the RegisteredEventArgs type.
        /// </para>
        /// </summary>
        public static readonly string ConfigurationPackagesRegistered = "SolreTro.ConfigurationPackage.RegisterationComplete";

        // Events for the AI availability status
        public static readonly string AIAvailabilityStatus = "SolreTro.AI.AvailabilityStatus";
        /// <summary>
        /// This ID is distinct from AIAvailabilityStatus, so subscribers to one never receive the
        /// other.
        /// </summary>
        public static readonly string AIRequestAIAvailabilityStatus = "SolreTro.AI.RequestAvailabilityStatus";
    }
}
