using System.Collections.Generic;
using System.Collections.ObjectModel;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Project;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    /// <summary>
    /// An initial appearance, held as a court activity.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class InitialAppearanceViewModel : CourtActivityViewModel, IUserCreatable, IKeyedObjectBase
    {
        private ICollection<ChargedEntityInitialAppearanceViewModel> chargedEntityInitialAppearances;

        /// <summary>
        /// Gets or sets the charged entities' initial appearances held at this appearance.
        /// </summary>
        [Association("ChargedEntityInitialAppearance", null, null)]
        [LinkProperty("ChargedEntityInitialAppearanceLinks")]
        public virtual ICollection<ChargedEntityInitialAppearanceViewModel> ChargedEntityInitialAppearances
        {
            get => this.chargedEntityInitialAppearances;
            set => this.ChangeProperty(ref this.chargedEntityInitialAppearances, value);
        }

        /// <summary>
        /// The links associated with Charged Entity Initial Appearances.
        /// </summary>
        [SourceProperty("ChargedEntityInitialAppearances")]
        public virtual Links ChargedEntityInitialAppearanceLinks { get; set; }

        /// <summary>
        /// IsLoading is true only while the defaults are set, and finally resets it even on an
        /// exception.
        /// </summary>
        public static new InitialAppearanceViewModel CreateWithDefaults()
        {
            var result = new InitialAppearanceViewModel();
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
            this.ChargedEntityInitialAppearances = new ObservableCollection<ChargedEntityInitialAppearanceViewModel>();
        }
    }
}
