namespace SolreTro.Windows.Word.StatusBar
{
    using System;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    using Telerik.Windows.Controls;

    /// <summary>Percent Combo Box, To be used in statusbar. </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [TemplatePart(Name = RadComboBoxName, Type = typeof(RadComboBox))]
    [Browsable(false)]
    public class PercentComboBox : Control
    {
        /// <summary>
        /// Identifies the <see cref="RadComboBoxName"/> template part.
        /// </summary>
        public const string RadComboBoxName = "comboPercent";

        private RadComboBox comboPercent;
        private int zoomPercent = 100;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="PercentComboBox"/>
        /// class.
        /// </summary>
        public PercentComboBox()
        {
        }
        #endregion

        #region Public Properties

        /// <summary>Gets or sets the Percent.</summary>
        public int Percent
        {
            get
            {
                return this.zoomPercent;
            }
            set
            {
                if (this.comboPercent != null)
                {
                    // Only a different text is rewritten and reapplied; an unchanged value skips
                    // ApplyChanges and raises no PercentChanged.
                    if (this.comboPercent.Text != ToPercent(value))
                    {
                        // Clears the selection first so the free text is not overwritten by a
                        // selected list item.
                        this.comboPercent.SelectedItem = null;
                        this.comboPercent.Text = ToPercent(value);
                        this.ApplyChanges(this.comboPercent.Text);
                    }

                    this.zoomPercent = value;
                }
                else
                {
                    this.zoomPercent = value;
                }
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

            this.comboPercent = this.GetTemplateChild(RadComboBoxName) as RadComboBox;

            if (this.comboPercent != null)
            {
                this.comboPercent.SelectionChanged += this.comboPercent_SelectionChanged;
                this.comboPercent.TextInput += this.comboPercent_TextInput;
                this.comboPercent.LostFocus += this.comboPercent_LostFocus;

                // Sends the stored percent through the setter so the combo text matches it once
                // the template is in place.
                this.Percent = this.zoomPercent;
            }

            this.TextInput += this.comboPercent_TextInput;
            // Sits outside the null check; ApplyChanges returns early when the template lacks the combo part.
            this.ApplyChanges(this.comboPercent != null ? this.comboPercent.Text : null);
        }
        #endregion

        #region Helpers

        private static int ParsePercent(string percent)
        {
            if (percent.EndsWith("%"))
            {
                // A trailing percent sign is optional: "150%" and "150" both give 150.
                return int.Parse(percent.Substring(0, percent.Length - 1));
            }

            return int.Parse(percent);
        }

        private static string ToPercent(int value)
        {
            return value + "%";
        }
        #endregion

        private void ApplyChanges(string source)
        {
            if (this.comboPercent == null)
            {
                return;
            }

            try
            {
                // Bad text (not a number, or outside int range) restores the last valid percent;
                // any other exception is rethrown.
                int valueToApply = ParsePercent(source);

                if (this.comboPercent.Text != ToPercent(valueToApply))
                {
                    this.comboPercent.Text = ToPercent(valueToApply);
                }

                // PercentChanged fires on every successful parse, even when the value is
                // unchanged; listeners filter repeats themselves.
                this.zoomPercent = valueToApply;
                this.OnPercentChanged();
            }
            catch (Exception ex)
            {
                if (ex is FormatException || ex is OverflowException)
                {
                    this.comboPercent.Text = ToPercent(this.zoomPercent);
                }
                else
                {
                    throw;
                }
            }
        }

        #region Event Handlers

        private void comboPercent_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count == 1)
            {
                // Expects items to be RadComboBoxItem with string content; the cast throws for
                // other item types.
                var comboBoxItem = (RadComboBoxItem)e.AddedItems[0];

                if (comboBoxItem == null)
                {
                    return;
                }

                this.ApplyChanges((string)comboBoxItem.Content);
            }
        }

        private void comboPercent_TextInput(object sender, TextCompositionEventArgs e)
        {
            this.ApplyChanges(this.comboPercent.Text);
        }

        private void comboPercent_LostFocus(object sender, RoutedEventArgs e)
        {
            this.ApplyChanges(this.comboPercent.Text);
        }
        #endregion

        #region Events

        /// <summary>Event for high level information.</summary>
        public event EventHandler PercentChanged;

        private void OnPercentChanged()
        {
            if (this.PercentChanged != null)
            {
                this.PercentChanged(this, new EventArgs());
            }
        }
        #endregion
    }
}
