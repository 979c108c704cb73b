namespace SolreTro.Windows.Word.StatusBar
{
    using System;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;

    using Telerik.Windows.Controls;

    /// <summary>
    /// Represents a slider that allows the user to select from a range
    /// of values by moving a slider thumb. The thumb position is determined
    /// by values in a non-linear sequence and may optionally snap to a tick.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [TemplatePart(Name = SliderName, Type = typeof(Slider))]
    [Browsable(false)]
    public class NonLinearSlider : Control
    {
        /// <summary>
        /// Identifies the <see cref="SliderName"/> template part.
        /// </summary>
        public const string SliderName = "slider";

        private RadSlider slider;

        private double sliderValue;
        /// <summary>
        /// Both default to the identity, so before SetTransform is called Value and the inner
        /// slider position are the same number.
        /// </summary>
        private TransformCallback transform;
        private TransformCallback reverseTransform;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="NonLinearSlider"/>
        /// class.
        /// </summary>
        public NonLinearSlider()
        {
            this.transform = this.NullTransform;
            this.reverseTransform = this.NullTransform;
        }

        #endregion

        #region Overriden Methods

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

            this.slider = this.GetTemplateChild(SliderName) as RadSlider;

            if (this.slider != null)
            {
                this.slider.ValueChanged += this.slider_ValueChanged;
                // Pushes the value stored before the template existed into the new slider. The
                // handler is attached first, so this assignment can raise ValueChanged.
                this.slider.Value = this.sliderValue;
                this.slider.IsSnapToTickEnabled = true;
                // Snapping to these ticks limits the slider to 0.01 steps, with a gap around the
                // midpoint so it locks onto 0.5.
                this.slider.Ticks = this.CreateTicksCollection();
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the current value of the NonLinearSlider.
        /// </summary>
        public double Value
        {
            get
            {
                if (this.slider != null)
                {
                    return this.transform(this.slider.Value);
                }
                else
                {
                    return this.transform(this.sliderValue);
                }
            }
            set
            {
                if (this.slider != null)
                {
                    // The stored field always keeps the slider-space position (the
                    // reverse-transformed value), never the outward value.
                    this.sliderValue = this.reverseTransform(value);
                    this.slider.Value = this.reverseTransform(value);
                }
                else
                {
                    this.sliderValue = this.reverseTransform(value);
                }
            }
        }
        #endregion

        #region Private Methods
        private double NullTransform(double v)
        {
            return v;
        }

        private void slider_ValueChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<double> e)
        {
            this.OnValueChanged();
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Converts value when <see cref="Value"/> property of this instance is set
        /// and reverts the conversion when the <see cref="Value"/> property is read.
        /// </summary>
        /// <param name="transform">The value transform function.</param>
        /// <param name="reverseTransform">The reverse transform function.</param>
        public void SetTransform(TransformCallback transform, TransformCallback reverseTransform)
        {
            this.transform = transform;
            this.reverseTransform = reverseTransform;
        }

        #endregion

        #region Helpers
        private System.Windows.Media.DoubleCollection CreateTicksCollection()
        {
            double middle = 0.5;
            double gap = 0.03;

            System.Windows.Media.DoubleCollection ticks = new System.Windows.Media.DoubleCollection();

            // Adds ticks 0, 0.01 ... up to about 0.47, then 0.5, then about 0.53 ... 1. Repeated
            // double addition can leave small drift in the tick values.
            for (double d = 0; d <= middle - gap; d += 0.01)
            {
                ticks.Add(d);
            }

            ticks.Add(middle);

            for (double d = middle + gap; d <= 1; d += 0.01)
            {
                ticks.Add(d);
            }

            return ticks;
        }
        #endregion

        #region Events

        /// <summary>
        /// Event which is raised when the value of the Value property changes.
        /// </summary>
        public event EventHandler ValueChanged;

        private void OnValueChanged()
        {
            if (this.ValueChanged != null)
            {
                this.ValueChanged(this, new EventArgs());
            }
        }
        #endregion
    }
}
