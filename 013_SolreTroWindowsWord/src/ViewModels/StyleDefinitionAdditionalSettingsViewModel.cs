/*
 * Edits the strikethrough, subscript and superscript settings of a Telerik StyleDefinition's span
 * properties through three flags, and shows a one-line summary of them. Assigning StyleDefinition
 * loads the flags from the style under isLoading, so loading does not write the values back.
 * Changing a flag afterwards writes to SpanProperties and keeps subscript and superscript mutually
 * exclusive. Every path then refreshes AdditionalSettingsText.
 */
using System.Linq;
using SolreTro.DataTypes.ViewModel;
using Telerik.Windows.Documents.Model.Styles;

namespace SolreTro.Windows.Word.ViewModels
{
    public class StyleDefinitionAdditionalSettingsViewModel : ViewModelBase
    {
        #region Declarations

        private StyleDefinition styleDefinition;
        private bool isStrikethrough;
        private bool isSubscript;
        private bool isSuperscript;
        /// <summary>
        /// While true, OnPropertyChanged only notifies listeners and skips its write-back logic. It
        /// is set around loading and around clearing the opposite baseline flag.
        /// </summary>
        private bool isLoading;
        #endregion

        #region Properties

        public StyleDefinition StyleDefinition
        {
            get
            {
                return styleDefinition;
            }
            set
            {
                ChangeProperty( ref styleDefinition, value );
            }
        }

        public bool IsStrikethrough
        {
            get
            {
                return isStrikethrough;
            }
            set
            {
                ChangeProperty( ref isStrikethrough, value );
            }
        }


        public bool IsSubscript
        {
            get
            {
                return isSubscript;
            }
            set
            {
                ChangeProperty( ref isSubscript, value );
            }
        }

        public bool IsSuperscript
        {
            get
            {
                return isSuperscript;
            }
            set
            {
                ChangeProperty( ref isSuperscript, value );
            }
        }

        /// <summary>
        /// A fixed English string, not read from the resources.
        /// </summary>
        public string AdditionalSettingsHeader
        {
            get
            {
                return "Apply additional optional style settings:";
            }
        }
        /// <summary>
        /// Recomputed on every read. Its change notification is raised explicitly after each flag
        /// or style change.
        /// </summary>
        public string AdditionalSettingsText
        {
            get
            {
                return GetAdditionalSettingsText();
            }
        }



        #endregion

        #region Events

        /// <summary>
        /// For example, with Strikethrough and Superscript set this returns "Applied settings:
        /// Strikethrough; Superscript". With no flags set it returns "Applied settings: None".
        /// </summary>
        private string GetAdditionalSettingsText()
        {
            var selectedStuff = new[]
                                     {
                                         ( IsStrikethrough, "Strikethrough" ),
                                         ( IsSubscript, "Subscript" ),
                                         ( IsSuperscript, "Superscript" )
                                     }.Where( s => s.Item1 ).Select( s => s.Item2 );

            string selectedStuffFormated = selectedStuff.Any() ? string.Join("; ", selectedStuff) : "None";
            return $"Applied settings: {selectedStuffFormated}";
        }

        protected override void OnPropertyChanged( string propertyName )
        {
            base.OnPropertyChanged( propertyName );

            // Listeners still get the base notification, but while loading none of the flag
            // changes reach the style.
            if ( isLoading )
            {
                return;
            }
            switch ( propertyName )
            {
                case ( nameof( StyleDefinition ) ):
                    if(StyleDefinition is not null)
                    {
                        // Without this guard, each flag assigned below would write back to the
                        // style and could reset its alignment to Baseline.
                        isLoading = true;
                        IsStrikethrough = StyleDefinition.SpanProperties.Strikethrough;
                        switch ( StyleDefinition.SpanProperties.BaselineAlignment )
                        {
                            case Telerik.Windows.Documents.Model.BaselineAlignment.Superscript:
                                IsSuperscript = true;
                                IsSubscript = false;
                                break;
                            case Telerik.Windows.Documents.Model.BaselineAlignment.Subscript:
                                IsSuperscript = false;
                                IsSubscript = true;
                                break;
                            case Telerik.Windows.Documents.Model.BaselineAlignment.Baseline:
                                IsSuperscript = false;
                                IsSubscript = false;
                                break;
                        }
                        isLoading = false;
                    }
                    else
                    {
                        // With no style the flags are cleared. Their cases find a null
                        // StyleDefinition and write nothing.
                        IsStrikethrough = false;
                        IsSuperscript = false;
                        IsSubscript = false;
                    }
                    RaisePropertyChanged( nameof( AdditionalSettingsText ) );
                    break;
                // Only the strikethrough setting is changed; the baseline alignment is untouched.
                case ( nameof( IsStrikethrough ) ):
                    if ( StyleDefinition is not null )
                    {
                        StyleDefinition.SpanProperties.Strikethrough = IsStrikethrough;
                        RaisePropertyChanged( nameof( AdditionalSettingsText ) );
                    }
                    break;
                case ( nameof( IsSubscript ) ):
                    if ( StyleDefinition is not null )
                    {
                        if ( IsSubscript )
                        {
                            StyleDefinition.SpanProperties.BaselineAlignment = Telerik.Windows.Documents.Model.BaselineAlignment.Subscript;
                            // The guard stops the IsSuperscript case from running. Otherwise
                            // clearing Superscript would set the alignment back to Baseline and
                            // overwrite the Subscript just written.
                            isLoading = true;
                            IsSuperscript = false;
                            isLoading = false;
                        }
                        else
                        {
                            // Unticking Subscript sets the alignment to Baseline, even if
                            // Superscript was never on.
                            StyleDefinition.SpanProperties.BaselineAlignment = Telerik.Windows.Documents.Model.BaselineAlignment.Baseline;
                        }
                        RaisePropertyChanged( nameof( AdditionalSettingsText ) );
                    }
                    break;
                case ( nameof( IsSuperscript ) ):
                    if ( StyleDefinition is not null )
                    {
                        if ( IsSuperscript )
                        {
                            StyleDefinition.SpanProperties.BaselineAlignment = Telerik.Windows.Documents.Model.BaselineAlignment.Superscript;
                            // The same guard as in the Subscript case, so clearing Subscript does
                            // not reset the alignment to Baseline.
                            isLoading = true;
                            IsSubscript = false;
                            isLoading = false;
                        }
                        else
                        {
                            StyleDefinition.SpanProperties.BaselineAlignment = Telerik.Windows.Documents.Model.BaselineAlignment.Baseline;
                        }
                        RaisePropertyChanged( nameof( AdditionalSettingsText ) );
                    }
                    break;
            }
        }
        #endregion
    }
}
