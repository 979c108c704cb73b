using SolreTro.DataTypes.ViewModel;
using System.Net.Http.Json;

namespace SolreTro.Windows.Help
{
    /// <summary>
    /// This class contains the information about an application for automated help launching - e.g. a specific location where help files for a supported application are located
    /// </summary>
    public class HelpApplicationInfo
    {

        /// <summary>
        /// The constructor that initializes the application name and the URL of help videos
        /// </summary>
        public HelpApplicationInfo(string applicationName, string applicationHelpVideosURL)
        {
            // The values are stored as given, with no checks, so either one may be null or empty.
            ApplicationName = applicationName;

            // This is only recorded here; opening the link and playing the videos happen
            // elsewhere.
            ApplicationHelpVideosURL = applicationHelpVideosURL;
        }

        /// <summary>
        /// The application name
        /// </summary>
        public string ApplicationName { get; }

        /// <summary>
        /// The application help videos URL
        /// </summary>
        public string ApplicationHelpVideosURL { get; }
    }
}
