using System;
using System.ComponentModel;

namespace SolreTro.Windows.Word.ViewModels
{
    public partial class BibliographicSourceViewModel
    {
        private Guid parentBibliographicSourceId;

        /// <summary>
        /// The Id of the source that this one was extracted from (a file embedded in a PDF);
        /// Guid.Empty when the source has no parent.
        /// </summary>
        [Browsable(false)]
        public Guid ParentBibliographicSourceId
        {
            get
            {
                return parentBibliographicSourceId;
            }
            set
            {
                ChangeProperty(ref parentBibliographicSourceId, value);
            }
        }
    }
}
