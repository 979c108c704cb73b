/*
 * Represents one node in a table-of-contents tree: its order, heading, text, level, the document
 * element it points to, and links to its child and parent nodes. Two flags mark a level problem
 * and missing text. DisplayDescription combines the level and text with an error suffix built from
 * those flags, and ToString gives a separate order, heading and text form.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using SolreTro.DataTypes.ViewModel;
using Telerik.Windows.Documents.Model;

namespace SolreTro.Windows.Word.ViewModels
{
    public class TOCFieldViewModel : ViewModelBase
    {
        #region declarations 

        private int order;
        private string text;
        private string heading;
        private int level;
        /// <summary>
        /// Starts as an empty collection, so it is never null unless a caller assigns null.
        /// </summary>
        private ObservableCollection<TOCFieldViewModel> childFields = new ObservableCollection<TOCFieldViewModel>();
        /// <summary>
        /// This class does not keep ParentField and the parent's ChildFields in sync; setting one
        /// leaves the other unchanged.
        /// </summary>
        private TOCFieldViewModel parentField;
        /// <summary>
        /// Navigation moves the caret to this element when the node is selected; a null element
        /// leaves the caret where it is.
        /// </summary>
        private DocumentElement documentElement;
        private string tOCPageText;
        private bool levelIssue;
        private bool missingText;
        #endregion

        #region Properties

        public int Order
        {
            get
            {
                return order;
            }
            set
            {
                ChangeProperty( ref order, value );
            }
        }

        public string Text
        {
            get
            {
                return text;
            }
            set
            {
                ChangeProperty( ref text, value );
            }
        }

        public string Heading
        {
            get
            {
                return heading;
            }
            set
            {
                ChangeProperty( ref heading, value );
            }
        }

        public int Level
        {
            get
            {
                return level;
            }
            set
            {
                ChangeProperty( ref level, value );
            }
        }

        public ObservableCollection<TOCFieldViewModel> ChildFields
        {
            get
            {
                return childFields;
            }
            set
            {
                ChangeProperty( ref childFields, value );
            }
        }

        public TOCFieldViewModel ParentField
        {
            get
            {
                return parentField;
            }
            set
            {
                ChangeProperty( ref parentField, value );
            }
        }

        public DocumentElement DocumentElement
        {
            get
            {
                return documentElement;
            }
            set
            {
                ChangeProperty( ref documentElement, value );
            }
        }

        public string TOCPageText
        {
            get
            {
                return tOCPageText;
            }
            set
            {
                ChangeProperty( ref tOCPageText, value );
            }
        }

        public bool LevelIssue
        {
            get
            {
                return levelIssue;
            }
            set
            {
                ChangeProperty( ref levelIssue, value );
            }
        }

        public bool MissingText
        {
            get
            {
                return missingText;
            }
            set
            {
                ChangeProperty( ref missingText, value );
            }
        }

        /// <summary>
        /// For example, level 2, text Intro, with LevelIssue set gives "2 - Intro-" followed by the
        /// level-issue resource text.
        /// </summary>
        public override string DisplayDescription => $"{Level} - {Text}{ErrorMessage}";

        /// <summary>
        /// Recomputed on each read. The level-issue text comes before the empty-text text, each
        /// prefixed with a dash, and the result is empty when neither flag is set.
        /// </summary>
        public string ErrorMessage
        {
            get
            {
                StringBuilder errorMessageBuilder = new StringBuilder();
                if ( LevelIssue )
                {
                    errorMessageBuilder.Append( $"-{Properties.Resources.TOCLevelIssueText}" );
                }
                if ( MissingText )
                {
                    errorMessageBuilder.Append( $"-{Properties.Resources.TOCEmptyTextIssueText}" );
                }
                return errorMessageBuilder.ToString( );
            }
        }
        #endregion

        #region Event Handlers

        public override string ToString()
        {
            // For example, order 3, heading H and text Intro give "3 - H - Intro".
            return $"{Order} - {Heading} - {Text}";
        }
        #endregion
    }
}
