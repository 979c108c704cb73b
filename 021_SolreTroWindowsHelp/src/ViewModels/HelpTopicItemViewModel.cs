/*
 * One help item (a video link with a name, description and time) that is deserialized from the
 * help JSON. It carries the major and build version it applies to, and a flag that marks the
 * startup video.
 */
using SolreTro.DataTypes.ViewModel;
using SolreTro.Windows.Help.Properties;

namespace SolreTro.Windows.Help.ViewModels
{
    public class HelpTopicItemViewModel : ViewModelBase
    {
        private string name;
        private string description;
        private int order;
        private string sourceLink;
        private string sourceLinkTime;
        private int fileBuildPart;
        private int fileMajorPart;
        private bool isStartUpVideo;

        public string Name
        {
            get { return name; }
            set { ChangeProperty(ref name, value); }
        }

        public string Description
        {
            get { return description; }
            set { ChangeProperty(ref description, value); }
        }

        public int Order
        {
            get { return order; }
            set { ChangeProperty(ref order, value); }
        }

        public string SourceLink
        {
            get { return sourceLink; }
            set { ChangeProperty(ref sourceLink, value); }
        }

        /// <summary>
        /// Paired with FileBuildPart as the version of this item. HelpManager keeps, for each name,
        /// the newest item at or below the running file version.
        /// </summary>
        public int FileMajorPar
        {
            get { return fileMajorPart; }
            set { ChangeProperty(ref fileMajorPart, value); }
        }

        public int FileBuildPart
        {
            get { return fileBuildPart; }
            set { ChangeProperty(ref fileBuildPart, value); }
        }

        /// <summary>
        /// GetStartupHelpTopicItemViewModel returns the first item with this flag set.
        /// </summary>
        public bool IsStartUpVideo
        {
            get { return isStartUpVideo; }
            set { ChangeProperty(ref isStartUpVideo, value); }
        }

        public string SourceLinkTime
        {
            get { return sourceLinkTime; }
            set { ChangeProperty(ref sourceLinkTime, value); }
        }

        /// <summary>
        /// Falls back to resource texts for missing parts. Example: Name "Intro" with no
        /// SourceLinkTime shows "Intro - " followed by the no-time text.
        /// </summary>
        public override string DisplayDescription => (Name ?? Resources.HelpTopicItemNameMissingText) + " - " + (SourceLinkTime ?? Resources.HelpTopicSourceLinkNoTime);

        /// <summary>
        /// Never null, so a missing description reaches the pane as an empty string and hides its
        /// border.
        /// </summary>
        public override string DetailDescription => Description ?? string.Empty;

    }
}
