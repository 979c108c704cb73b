using System;

namespace SolreTro.Windows.Help
{
    /// <summary>
    /// This class defines an exception when the help content for an application cannot be found
    /// </summary>
    [Serializable]
    public class HelpContentNotAvailableException : Exception
    {
        /// <summary>
        /// The default constructor
        /// </summary>
        public HelpContentNotAvailableException() : base()
        {
        }

        /// <summary>
        /// This constructor initializes the exception to report a specific message
        /// </summary>
        public HelpContentNotAvailableException(string message) : base(message)
        {
        }
    }
}
