/*
 * Holds state for an introduction video: the help topic that supplies it and a flag for whether to
 * hide it. Both setters go through ChangeProperty, so views bound to them are notified of changes.
 * Both values start at their defaults (false and null) until something sets them.
 */
using SolreTro.DataTypes.ViewModel;
using SolreTro.Windows.Help.ViewModels;

namespace CitationEditor.ViewModels
{
    /// <summary>
    /// ViewModel for managing the display of a introduction video
    /// </summary>
    public class StartupVideoViewModel : ViewModelBase
    {
        #region Fields
        private bool hideIntroductionVideo;
        private HelpTopicItemViewModel helpTopicItemViewModel;
        #endregion

        #region Properties
        #region HideIntroductionVideo
        public bool HideIntroductionVideo
        {
            get { return this.hideIntroductionVideo; }
            set { this.ChangeProperty(ref this.hideIntroductionVideo, value, nameof(HideIntroductionVideo)); }
        }
        #endregion
        #region HelpTopicItemViewModel
        public HelpTopicItemViewModel HelpTopicItemViewModel
        {
            get { return this.helpTopicItemViewModel; }
            set { this.ChangeProperty(ref this.helpTopicItemViewModel, value, nameof(HelpTopicItemViewModel)); }
        }
        #endregion
        #endregion

        #region Ctor
        public StartupVideoViewModel()
        {
        }
        #endregion
    }
}
