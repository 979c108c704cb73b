using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Project;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    /// <summary>
    /// A segment of an audio or video document, cited through its document page fragment.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class DocumentAudioVideoSegmentViewModel : ViewModelBase, IUserCreatable, IKeyedObjectBase
    {
        private DocumentPageFragmentViewModel documentPageFragment;

        /// <summary>
        /// Gets or sets the document page fragment of the segment.
        /// </summary>
        [Association("DocumentPageFragment", null, null, IsForeignKey = true)]
        [LinkProperty("DocumentPageFragmentLink")]
        public virtual DocumentPageFragmentViewModel DocumentPageFragment
        {
            get => this.documentPageFragment;
            set => this.ChangeProperty(ref this.documentPageFragment, value);
        }

        /// <summary>
        /// The link associated with Document Page Fragment.
        /// </summary>
        [SourceProperty("DocumentPageFragment")]
        public virtual Link DocumentPageFragmentLink { get; set; }

        /// <summary>
        /// IsLoading is true only while the defaults are set, and finally resets it even on an
        /// exception.
        /// </summary>
        public static DocumentAudioVideoSegmentViewModel CreateWithDefaults()
        {
            var result = new DocumentAudioVideoSegmentViewModel();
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
    }
}
