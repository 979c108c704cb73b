namespace SolreTro.Entities.ViewModel
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using SolreTro.Annotations.Attributes;
    using SolreTro.DataTypes;
    using SolreTro.Project;

    /// <summary>
    /// A vehicle: its plate, the state that issued the plate and its VIN, and the GPS trackers on it.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class VehicleViewModel : EntityViewModel, IVehicle
    {
        private string plate;

        private string stateofPlate;

        private string vin;

        private ICollection<IGpsTracker> gpsTrackers;

        public virtual string Plate
        {
            get => this.plate;
            set => this.ChangeProperty(ref this.plate, value);
        }

        public virtual string StateofPlate
        {
            get => this.stateofPlate;
            set => this.ChangeProperty(ref this.stateofPlate, value);
        }

        public virtual string Vin
        {
            get => this.vin;
            set => this.ChangeProperty(ref this.vin, value);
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

        public static VehicleViewModel CreateWithDefaults()
        {
            VehicleViewModel result = new VehicleViewModel();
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
