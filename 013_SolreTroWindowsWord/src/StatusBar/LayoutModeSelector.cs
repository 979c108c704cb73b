namespace SolreTro.Windows.Word.StatusBar
{
    using System;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;

    using Telerik.Windows.Controls;
    using Telerik.Windows.Documents.Model;

    /// <summary>Layout Mode Selector.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [TemplatePart(Name = WebLayoutButtonName, Type = typeof(RadToggleButton))]
    [TemplatePart(Name = PrintLayoutButtonName, Type = typeof(RadToggleButton))]
    [Browsable(false)]
    public class LayoutModeSelector : Control
    {
        /// <summary>
        /// Identifies the <see cref="WebLayoutButtonName"/> template part.
        /// </summary>
        public const string WebLayoutButtonName = "btnWebLayout";

        /// <summary>
        /// Identifies the <see cref="PrintLayoutButtonName"/> template part.
        /// </summary>
        public const string PrintLayoutButtonName = "btnPrintLayout";

        private RadToggleButton btnWebLayout;
        private RadToggleButton btnPrintLayout;

        /// <summary>
        /// Set only at the end of OnApplyTemplate; SelectedLayoutMode reads it to force the
        /// template in before touching the buttons.
        /// </summary>
        private bool isTemplateApplied;

        #region Constructors
        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// When overridden in a derived class, is invoked whenever application code
        /// or internal processes (such as a rebuilding layout pass) call <see cref="M:System.Windows.Controls.Control.ApplyTemplate()"/>.
        /// In simplest terms, this means the method is called just before a UI element
        /// displays in an application. For more information, see Remarks.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            this.btnPrintLayout = this.GetTemplateChild(PrintLayoutButtonName) as RadToggleButton;
            if (this.btnPrintLayout != null)
            {
                // CurrentLayoutMode must be set before the template is applied, otherwise the
                // buttons start from its default value.
                if (this.CurrentLayoutMode == DocumentLayoutMode.Paged)
                {
                    this.btnPrintLayout.IsChecked = true;
                }

                this.btnPrintLayout.Click += this.btnPrintLayout_Click;
            }

            this.btnWebLayout = this.GetTemplateChild(WebLayoutButtonName) as RadToggleButton;
            if (this.btnWebLayout != null)
            {
                // Every mode other than Paged, FlowNoWrap included, checks the web layout button.
                if (this.CurrentLayoutMode != DocumentLayoutMode.Paged)
                {
                    this.btnWebLayout.IsChecked = true;
                }

                this.btnWebLayout.Click += this.btnWebLayout_Click;
            }

            this.isTemplateApplied = true;
        }

        #endregion Public Methods

        #region Public Properties
        /// <summary>
        /// Gets or sets a value stating whether the
        /// <see cref="SelectedLayoutMode"/>
        /// property changes internally.
        /// </summary>
        /// <value>
        /// <c>true</c> if layout mode changes internally; otherwise, <c>false</c>.
        /// </value>
        internal bool LayoutModeChangesInternally { get; set; }

        /// <summary>
        /// Gets or sets the value representing the current Layout Mode.
        /// </summary>
        internal DocumentLayoutMode CurrentLayoutMode { get; set; }

        /// <summary>Gets or sets the selected layout mode.</summary>
        public DocumentLayoutMode SelectedLayoutMode
        {
            get
            {
                if (!this.isTemplateApplied)
                {
                    this.ApplyTemplate();
                }

                // Needs both template buttons; when neither is checked there is no valid mode and
                // the getter throws.
                if (this.btnPrintLayout.IsChecked.GetValueOrDefault())
                {
                    return DocumentLayoutMode.Paged;
                }
                else if (this.btnWebLayout.IsChecked.GetValueOrDefault())
                {
                    return DocumentLayoutMode.Flow;
                }

                throw new InvalidOperationException();
            }
            set
            {
                if (!this.isTemplateApplied)
                {
                    this.ApplyTemplate();
                }

                // Read before the buttons change so the event fires only on a real change. Flow
                // and FlowNoWrap both read back as Flow, so switching between them raises nothing.
                DocumentLayoutMode previousValue = this.SelectedLayoutMode;
                switch (value)
                {
                    case DocumentLayoutMode.Flow:
                    case DocumentLayoutMode.FlowNoWrap:
                        this.btnPrintLayout.IsChecked = false;
                        this.btnWebLayout.IsChecked = true;

                        break;
                    case DocumentLayoutMode.Paged:
                        this.btnPrintLayout.IsChecked = true;
                        this.btnWebLayout.IsChecked = false;

                        break;
                    default:
                        {
                            throw new NotSupportedException();
                        }
                }

                // Stores the requested value, so FlowNoWrap is kept here even though the buttons
                // can only show Flow.
                this.CurrentLayoutMode = value;

                // LayoutModeChangesInternally stops the event when the status bar mirrors the
                // document's own mode, so the change is not sent back to the editor.
                if (!this.LayoutModeChangesInternally && previousValue != this.SelectedLayoutMode)
                {
                    this.OnSelectedLayoutModeChanged();
                }
            }
        }

        #endregion Public Properties

        #region Event Handlers

        /// <summary>Layout in Print Mode.</summary>
        /// <param name="sender">Sender <see cref="Object" />.</param>
        /// <param name="e">EventArgs <see cref="RoutedEventArgs" />.</param>
        private void btnPrintLayout_Click(object sender, RoutedEventArgs e)
        {
            // Makes the pair act like radio buttons: clicking the already-active button would
            // uncheck it, so it is checked again and no event is raised.
            if (this.btnPrintLayout.IsChecked.GetValueOrDefault())
            {
                this.btnWebLayout.IsChecked = false;
                this.OnSelectedLayoutModeChanged();
            }
            else
            {
                this.btnPrintLayout.IsChecked = true;
            }
        }

        /// <summary>Layout in Web View.</summary>
        /// <param name="sender">Sender <see cref="Object" />.</param>
        /// <param name="e">EventArgs <see cref="RoutedEventArgs" />.</param>
        private void btnWebLayout_Click(object sender, RoutedEventArgs e)
        {
            // Same radio behaviour as the print button: a second click on the active button
            // re-checks it and raises nothing.
            if (this.btnWebLayout.IsChecked.GetValueOrDefault())
            {
                this.btnPrintLayout.IsChecked = false;
                this.OnSelectedLayoutModeChanged();
            }
            else
            {
                this.btnWebLayout.IsChecked = true;
            }
        }
        #endregion Event Handlers
        #region Events
        /// <summary>Event SelectedLayoutModeChanged.</summary>
        public event EventHandler SelectedLayoutModeChanged;

        private void OnSelectedLayoutModeChanged()
        {
            if (this.SelectedLayoutModeChanged != null)
            {
                this.SelectedLayoutModeChanged(this, new EventArgs());
            }
        }
        #endregion Events
    }
}
