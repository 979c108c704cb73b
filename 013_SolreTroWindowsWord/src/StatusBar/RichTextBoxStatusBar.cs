/*
 * Binds a status bar's layout-mode selector and zoom controller to an associated RadRichTextBox in
 * both directions. Assigning AssociatedRichTextBox unhooks the old box, pulls read-only state,
 * layout mode and scale into the template parts, then hooks the new box's change events, so later
 * changes in the box flow back into the parts. In the other direction, a user zoom change writes a
 * uniform ScaleFactor into the box, and a user layout choice calls ChangeLayoutMode. Layout
 * updates that come from the box set the selector's LayoutModeChangesInternally flag, so they are
 * not echoed back to the box.
 */
namespace SolreTro.Windows.Word.StatusBar
{
    using System;
    using System.Windows;
    using System.Windows.Controls;

    using Telerik.Windows.Controls;
    using Telerik.Windows.Documents.Model;

    /// <summary>
    /// Represent a status bar for the RadRichTextBox control.
    /// </summary>
    [TelerikToolboxCategory("Documents")]
    [TemplatePart(Name = LayoutModeSelectorName, Type = typeof(LayoutModeSelector))]
    [TemplatePart(Name = ZoomControllerName, Type = typeof(ZoomController))]
    public class RichTextBoxStatusBar : Control
    {
        #region Constants

        /// <summary>
        /// Identifies the <see cref="LayoutModeSelectorName" /> template part.
        /// </summary>
        public const string LayoutModeSelectorName = "layoutModeSelector";

        /// <summary>
        /// Identifies the <see cref="ZoomControllerName" /> template part.
        /// </summary>
        public const string ZoomControllerName = "zoomController";

        #endregion

        #region Fields

        /// <summary>
        /// Template part. It is null until OnApplyTemplate finds it, or stays null when the
        /// template lacks it. Each helper checks it before use, while SelectedLayoutMode relies on
        /// it being present.
        /// </summary>
        private LayoutModeSelector layoutModeSelector;

        /// <summary>
        /// Zoom template part, with the same null rule; OnScaleFactorChanged skips zoom syncing
        /// while it is null.
        /// </summary>
        private ZoomController zoomController;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="RichTextBoxStatusBar" /> class.
        /// </summary>
        public RichTextBoxStatusBar()
        {
        }
        #endregion

        #region Dependency Properties

        /// <summary>
        /// Gets or sets the RichTextBox instance that is associated with this RichTextBoxStatusBar.
        /// </summary>
        public RadRichTextBox AssociatedRichTextBox
        {
            get
            {
                return (RadRichTextBox)this.GetValue(AssociatedRichTextBoxProperty);
            }
            set
            {
                this.SetValue(AssociatedRichTextBoxProperty, value);
            }
        }

        /// <summary>
        /// Identifies the <see cref="AssociatedRichTextBox"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty AssociatedRichTextBoxProperty = DependencyProperty.Register(nameof(AssociatedRichTextBox), typeof(RadRichTextBox), typeof(RichTextBoxStatusBar), new PropertyMetadata(null, OnAssociatedRichTextBoxChanged));

        #endregion

        #region Public Methods

        /// <summary>
        /// When overridden in a derived class, is invoked whenever application code
        /// or internal processes (such as a rebuilding layout pass) call
        /// <see cref="M:System.Windows.Controls.Control.ApplyTemplate()" />.
        /// In simplest terms, this means the method is called just before a UI element
        /// displays in an application. For more information, see Remarks.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            this.layoutModeSelector = this.GetTemplateChild(LayoutModeSelectorName) as LayoutModeSelector;
            if (this.layoutModeSelector != null)
            {
                this.layoutModeSelector.SelectedLayoutModeChanged += this.LayoutModeSelector_SelectedLayoutModeChanged;
                if (this.AssociatedRichTextBox != null)
                {
                    // Seeds CurrentLayoutMode rather than SelectedLayoutMode: the selector reads
                    // it when its own template is applied to pick which toggle button starts
                    // checked, and assigning it raises no SelectedLayoutModeChanged. This covers a
                    // box assigned before the template, when OnAssociatedRichTextBoxChanged found
                    // no selector to update.
                    this.layoutModeSelector.CurrentLayoutMode = this.AssociatedRichTextBox.Document.LayoutMode;
                }
            }

            this.zoomController = this.GetTemplateChild(ZoomControllerName) as ZoomController;
            if (this.zoomController != null)
            {
                this.zoomController.ZoomPercentChanged += this.ZoomController_ZoomPercentChanged;
            }
        }

        #endregion

        #region Public Properties

        /// <summary>Gets or sets the selected layout mode.</summary>
        /// <value>The selected layout mode.</value>
        public DocumentLayoutMode SelectedLayoutMode
        {
            get
            {
                // Reads through to the selector, which derives the mode from its checked toggle
                // button: Paged for print, Flow for web. This needs the template to have supplied
                // a layout selector, since the field is null until then.
                return this.layoutModeSelector.SelectedLayoutMode;
            }
            set
            {
                // Setting the mode this way leaves LayoutModeChangesInternally false. A real
                // change therefore makes the selector raise its event, and
                // LayoutModeSelector_SelectedLayoutModeChanged forwards the mode to the box.
                this.layoutModeSelector.SelectedLayoutMode = value;
            }
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Runs after the property already holds the new value, so the three sync calls read the
        /// new box. The old box is detached first and the new one attached last. With a null new
        /// value, the selector is disabled and the layout and zoom syncs do nothing.
        /// </summary>
        private static void OnAssociatedRichTextBoxChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            RichTextBoxStatusBar statusBar = (RichTextBoxStatusBar)o;

            statusBar.DetachEvents((RadRichTextBox)e.OldValue);
            statusBar.OnIsReadOnlyChanged();

            statusBar.OnDocumentLayoutModeChanged();

            statusBar.OnScaleFactorChanged();

            statusBar.AttachEvents((RadRichTextBox)e.NewValue);
        }

        private void AttachEvents(RadRichTextBox richTextBox)
        {
            if (richTextBox != null)
            {
                richTextBox.IsReadOnlyChanged += this.RichTextBox_IsReadOnlyChanged;
                richTextBox.DocumentLayoutModeChanged += this.RichTextBox_DocumentLayoutModeChanged;
                richTextBox.ScaleFactorChanged += this.richTextBox_ScaleFactorChanged;
            }
        }

        private void DetachEvents(RadRichTextBox richTextBox)
        {
            if (richTextBox != null)
            {
                richTextBox.IsReadOnlyChanged -= this.RichTextBox_IsReadOnlyChanged;
                richTextBox.DocumentLayoutModeChanged -= this.RichTextBox_DocumentLayoutModeChanged;
                richTextBox.ScaleFactorChanged -= this.richTextBox_ScaleFactorChanged;
            }
        }

        private void OnIsReadOnlyChanged()
        {
            if (this.layoutModeSelector != null)
            {
                // The selector is enabled only when a box is associated and that box is not
                // read-only.
                this.layoutModeSelector.IsEnabled = this.AssociatedRichTextBox != null && !this.AssociatedRichTextBox.IsReadOnly;
            }
        }

        private void OnDocumentLayoutModeChanged()
        {
            // Does nothing until both a document and the selector exist.
            if (this.AssociatedRichTextBox?.Document != null && this.layoutModeSelector != null)
            {
                // The flag stops the selector from raising SelectedLayoutModeChanged while it
                // mirrors the box; otherwise that event would call ChangeLayoutMode back on the
                // same box. The selector accepts Flow, FlowNoWrap and Paged and throws
                // NotSupportedException for any other mode.
                this.layoutModeSelector.LayoutModeChangesInternally = true;
                this.layoutModeSelector.SelectedLayoutMode = this.AssociatedRichTextBox.Document.LayoutMode;
                this.layoutModeSelector.LayoutModeChangesInternally = false;
            }
        }

        private void OnScaleFactorChanged()
        {
            if (this.AssociatedRichTextBox?.Document != null && this.zoomController != null)
            {
                // Only the height of the scale is read, as a rounded percent: a height of 1.25
                // gives 125, and 0.333 gives 33. The zoom controller can answer with
                // ZoomPercentChanged, which reaches ZoomController_ZoomPercentChanged and writes a
                // uniform scale built from that rounded percent back into the box.
                this.zoomController.ZoomPercent = (int)Math.Round(this.AssociatedRichTextBox.ScaleFactor.Height * 100);
            }
        }
        #endregion

        #region Event Handlers
        private void RichTextBox_IsReadOnlyChanged(object sender, EventArgs e)
        {
            this.OnIsReadOnlyChanged();
        }

        private void RichTextBox_DocumentLayoutModeChanged(object sender, EventArgs e)
        {
            this.OnDocumentLayoutModeChanged();
        }

        private void richTextBox_ScaleFactorChanged(object sender, EventArgs e)
        {
            this.OnScaleFactorChanged();
        }

        private void ZoomController_ZoomPercentChanged(object sender, EventArgs e)
        {
            if (this.AssociatedRichTextBox != null)
            {
                // Moves keyboard focus back to the rich text box before the zoom is applied.
                this.AssociatedRichTextBox.Focus();

                // Converts the percent to a scale factor used for both width and height: 150 gives
                // Size(1.5, 1.5).
                double newValue = this.zoomController.ZoomPercent / 100.0;
                this.AssociatedRichTextBox.ScaleFactor = new Size(newValue, newValue);

                // Raised directly rather than through OnZoomPercentChanged, so an override of that
                // method is not called on this path. Nothing is raised when no box is associated.
                if (this.ZoomPercentChanged != null)
                {
                    this.ZoomPercentChanged(this, e);
                }
            }
        }

        private void LayoutModeSelector_SelectedLayoutModeChanged(object sender, EventArgs e)
        {
            if (this.AssociatedRichTextBox?.Document != null)
            {
                // The selector reports only Paged or Flow, so choosing web layout always moves the
                // box to Flow, never to FlowNoWrap.
                this.AssociatedRichTextBox.ChangeLayoutMode(this.layoutModeSelector.SelectedLayoutMode);
            }

            // Raised whether or not a box or document is present.
            this.OnSelectedLayoutModeChanged(EventArgs.Empty);
        }
        #endregion

        #region Events

        /// <summary>
        /// Occurs when the ZoomPercent property is changed.
        /// </summary>
        public event EventHandler ZoomPercentChanged;

        /// <summary>Raises the ZoomPercentChanged event.</summary>
        /// <param name="e">The event data.</param>
        protected virtual void OnZoomPercentChanged(EventArgs e)
        {
            if (this.ZoomPercentChanged != null)
            {
                this.ZoomPercentChanged(this, e);
            }
        }

        /// <summary>
        /// Occurs when the SelectedLayoutMode property is changed.
        /// </summary>
        public event EventHandler SelectedLayoutModeChanged;

        /// <summary>Invokes the SelectedLayoutModeChanged event.</summary>
        /// <param name="e">The event data.</param>
        protected virtual void OnSelectedLayoutModeChanged(EventArgs e)
        {
            if (this.SelectedLayoutModeChanged != null)
            {
                this.SelectedLayoutModeChanged(this, e);
            }
        }

        /// <summary>
        /// Occurs when the SelectedPage property is changed.
        /// </summary>
        public event EventHandler SelectedPageChanged;

        /// <summary>Raises the SelectedPageChanged event.</summary>
        /// <param name="e">The event data.</param>
        protected virtual void OnSelectedPageChanged(EventArgs e)
        {
            if (this.SelectedPageChanged != null)
            {
                this.SelectedPageChanged(this, e);
            }
        }
        #endregion
    }
}
