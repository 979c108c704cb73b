namespace SolreTro.Entities.ViewModel
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using SolreTro.Annotations.Attributes;
    using SolreTro.DataTypes;
    using SolreTro.Project;

    /// <summary>
    /// A boat: its name, its hull identification number (HID) and the GPS trackers on it.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class BoatViewModel : EntityViewModel, IBoat
    {
        private string boatName;

        private string hid;

        private ICollection<IGpsTracker> gpsTrackers;

        public virtual string BoatName
        {
            get => this.boatName;
            set => this.ChangeProperty(ref this.boatName, value);
        }

        public virtual string Hid
        {
            get => this.hid;
            set => this.ChangeProperty(ref this.hid, value);
        }

        [Association("GpsTracker")]
        [LinkProperty("GpsTrackerLinks")]
        public virtual ICollection<IGpsTracker> GpsTrackers
        {
            get => this.gpsTrackers;
            set => this.ChangeProperty(ref this.gpsTrackers, value);
        }

        [SourceProperty("GpsTrackers")]
        public virtual Links GpsTrackerLinks { get; set; }

        [DependentProperty("Description")]
        public override string DisplayDescription => this.Description;

        public static BoatViewModel CreateWithDefaults()
        {
            BoatViewModel result = new BoatViewModel();
            try
            {
                result.IsLoading = true;
                result.SetDefaults();
                return result;
            }
            finally
            {
                result.IsLoading = false;
            }
        }

        public override void SetDefaults()
        {
            base.SetDefaults();
            this.Entities = new ObservableCollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>>();
            this.RelatedEntities = new ObservableCollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>>();
            this.ActionItems = new ObservableCollection<IActionItem>();
            this.EntityIdentifiers = new ObservableCollection<IEntityIdentifier>();
            this.GpsTrackers = new ObservableCollection<IGpsTracker>();
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == "Description")
            {
                this.RaisePropertyChanged("DisplayDescription");
            }
        }
    }
}
