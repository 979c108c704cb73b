/*
 * Keeps a zoom slider and a percent combo box showing the same zoom percentage, and reports each
 * new value once through ZoomPercentChanged. The slider works on positions from 0 to 1, which
 * ZoomTransform maps piecewise-linearly onto percents, with 0.5 landing on 100. Slider moves are
 * copied into the combo; combo edits are pushed into the slider, and the resulting slider value is
 * copied back. ZoomPercent reads and writes the combo's Percent, and both accessors apply the
 * template first when it has not been applied.
 */
namespace SolreTro.Windows.Word.StatusBar
{
    using System;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;

    using Telerik.Windows.Controls;

    /// <summary>Zoom Controller.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [TemplatePart(Name = NonLinearSliderName, Type = typeof(NonLinearSlider))]
    [TemplatePart(Name = PercentComboBoxName, Type = typeof(PercentComboBox))]
    [TemplatePart(Name = ZoomOutButtonName, Type = typeof(Button))]
    [TemplatePart(Name = ZoomInButtonName, Type = typeof(Button))]
    [Browsable(false)]
    public class ZoomController : Control
    {
        /// <summary>
        /// Identifies the <see cref="NonLinearSliderName"/> template part.
        /// </summary>
        public const string NonLinearSliderName = "sliderZoom";

        /// <summary>
        /// Identifies the <see cref="PercentComboBoxName"/> template part.
        /// </summary>
        public const string PercentComboBoxName = "comboZoom";

        /// <summary>
        /// Identifies the <see cref="ZoomOutButtonName"/> template part.
        /// </summary>
        public const string ZoomOutButtonName = "buttonZoomOut";

        /// <summary>
        /// Identifies the <see cref="ZoomInButtonName"/> template part.
        /// </summary>
        public const string ZoomInButtonName = "buttonZoomIn";

        /// <summary>
        /// Percent at the slider's midpoint position; it is also treated as already reported when
        /// the template is applied.
        /// </summary>
        private const int InitialZoomPercent = 100;

        private NonLinearSlider sliderZoom;
        private PercentComboBox comboZoom;
        private Button buttonZoomOut;
        private Button buttonZoomIn;
        /// <summary>
        /// Last percent passed to ZoomPercentChanged, used to drop repeats.
        /// </summary>
        private int lastZoomPercent;
        private bool isTemplateApplied;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="ZoomController"/>
        /// class.
        /// </summary>
        public ZoomController()
        {
        }
        #endregion

        #region Public Properties
        /// <summary>Gets or sets the zoom percent.</summary>
        public int ZoomPercent
        {
            get
            {
                if (!this.isTemplateApplied)
                {
                    this.ApplyTemplate();
                }

                // Needs the template to provide the combo part; otherwise the field stays null.
                return this.comboZoom.Percent;
            }
            set
            {
                if (!this.isTemplateApplied)
                {
                    this.ApplyTemplate();
                }

                // A different value makes the combo raise PercentChanged, which moves the slider
                // through comboZoom_PercentChanged.
                this.comboZoom.Percent = value;
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// When overridden in a derived class, is invoked whenever application code
        /// or internal processes (such as a rebuilding layout pass) call
        /// <see cref="M:System.Windows.Controls.Control.ApplyTemplate"/>.
        /// In simplest terms, this means the method is called just before a UI element
        /// displays in an application. For more information, see Remarks.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            this.sliderZoom = this.GetTemplateChild(NonLinearSliderName) as NonLinearSlider;
            if (this.sliderZoom != null)
            {
                this.sliderZoom.ValueChanged += this.sliderZoom_ValueChanged;
            }

            this.comboZoom = this.GetTemplateChild(PercentComboBoxName) as PercentComboBox;
            if (this.comboZoom != null)
            {
                this.comboZoom.PercentChanged += this.comboZoom_PercentChanged;
            }

            this.buttonZoomIn = this.GetTemplateChild(ZoomInButtonName) as Button;
            if (this.buttonZoomIn != null)
            {
                this.buttonZoomIn.Click += this.buttonZoomIn_Click;
            }

            this.buttonZoomOut = this.GetTemplateChild(ZoomOutButtonName) as Button;
            if (this.buttonZoomOut != null)
            {
                this.buttonZoomOut.Click += this.buttonZoomOut_Click;
            }

            // The flag and lastZoomPercent are set before the slider is assigned. That assignment
            // can run sliderZoom_ValueChanged, whose OnZoomPercentChanged reads ZoomPercent; the
            // initial 100 then matches lastZoomPercent and is not reported.
            this.isTemplateApplied = true;
            this.lastZoomPercent = InitialZoomPercent;
            // The transforms must be installed before Value is set: with the slider's default
            // identity transform, the slider would receive 100 instead of position 0.5. This code
            // also expects the slider part to be present.
            this.sliderZoom.SetTransform(ZoomTransform, ReverseZoomTransform);
            this.sliderZoom.Value = InitialZoomPercent;
        }
        #endregion

        #region Event Handlers
        private void sliderZoom_ValueChanged(object sender, EventArgs e)
        {
            // Rounds the slider's transformed percent, so a position of 0.5 shows 100%.
            this.comboZoom.Percent = (int)Math.Round(this.sliderZoom.Value);
            this.OnZoomPercentChanged();
        }

        private void comboZoom_PercentChanged(object sender, EventArgs e)
        {
            // Writing the percent into the slider and reading it back makes the combo show the
            // percent the slider actually holds, rounded. The combo raises PercentChanged again
            // only when that value differs from its text.
            this.sliderZoom.Value = this.comboZoom.Percent;
            this.comboZoom.Percent = (int)Math.Round(this.sliderZoom.Value);
            this.OnZoomPercentChanged();
        }

        private void buttonZoomIn_Click(object sender, RoutedEventArgs e)
        {
            var roundedPercent = (int)Math.Round(this.sliderZoom.Value);
            // Steps up to the next multiple of 10. For example, 122.6 rounds to 123, the step is
            // 7, and 129.6 rounds to 130. From exactly 120 the step is a full 10, giving 130.
            int percentageToAdjust = roundedPercent % 10 == 0 ? 10 : 10 - (roundedPercent % 10);
            this.sliderZoom.Value = (int)Math.Round(this.sliderZoom.Value + percentageToAdjust);
        }

        private void buttonZoomOut_Click(object sender, RoutedEventArgs e)
        {
            var roundedPercent = (int)Math.Round(this.sliderZoom.Value);
            // Steps down to the previous multiple of 10: 123 gives a step of 3 and lands on 120,
            // while 120 steps a full 10 to 110.
            int percentageToAdjust = roundedPercent % 10 == 0 ? 10 : roundedPercent % 10;
            this.sliderZoom.Value = (int)Math.Round(this.sliderZoom.Value - percentageToAdjust);
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Maps a slider position to a percent: 0 gives MinScaleFactor times 100, 0.5 gives 100,
        /// and 1 gives MaxScaleFactor times 100, with each half scaled linearly.
        /// </summary>
        private static double ZoomTransform(double value)
        {
            if (value >= 0.5f)
            {
                return 100 + ((RadRichTextBox.MaxScaleFactor * 100) - 100) * ((value * 2) - 1);
            }
            else
            {
                return (RadRichTextBox.MinScaleFactor * 100) + ((100 - (RadRichTextBox.MinScaleFactor * 100)) * (value * 2));
            }
        }

        /// <summary>
        /// Inverse of ZoomTransform: 100 gives 0.5, MinScaleFactor times 100 gives 0, and
        /// MaxScaleFactor times 100 gives 1. Percents outside that range give positions outside 0
        /// to 1.
        /// </summary>
        private static double ReverseZoomTransform(double value)
        {
            if (value >= 100)
            {
                return 0.5d + ((value - 100) / ((RadRichTextBox.MaxScaleFactor * 100) - 100) / 2);
            }
            else
            {
                return (value - (RadRichTextBox.MinScaleFactor * 100)) / (100 - (RadRichTextBox.MinScaleFactor * 100)) / 2;
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Occurs when the ZoomPercent property is changed.
        /// </summary>
        public event EventHandler ZoomPercentChanged;

        private void OnZoomPercentChanged()
        {
            // lastZoomPercent is updated only when the event is actually raised. With no
            // subscriber, a changed percent is not recorded, so it is reported to a later
            // subscriber on the next call if it still differs.
            if (this.ZoomPercentChanged != null && this.ZoomPercent != this.lastZoomPercent)
            {
                this.lastZoomPercent = this.ZoomPercent;
                this.ZoomPercentChanged(this, new EventArgs());
            }
        }
        #endregion
    }
}
