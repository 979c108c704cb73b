using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DependencyInjection;
using SolreTro.Diagnostics;
using SolreTro.Threading;
using SolreTro.Windows.Input;
using SolreTro.Windows.ViewModels;
using Telerik.Windows.Controls;

namespace SolreTro.Windows.Controls
{
    /// <summary>
    /// Control representing a fuzzy date
    /// </summary>
    [TemplatePart(Name = PopupPartName, Type = typeof(System.Windows.Controls.Primitives.Popup))]
    public partial class FuzzyDate : Control
    {
        #region Public Constructors
        /// <summary>
        /// Initializes static members of the <see cref="FuzzyDate"/> class.
        /// </summary>
        static FuzzyDate()
        {
            // The control itself does not take focus; focus belongs to the template parts such as
            // the qualifier combo and the masked input.
            FocusableProperty.OverrideMetadata(typeof(FuzzyDate), new FrameworkPropertyMetadata(false));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FuzzyDate"/> class.
        /// </summary>
        public FuzzyDate()
        {
            // Every command is always executable; the Execute methods check for a missing edit
            // value themselves.
            this.IncrementHourCommand = new RelayCommand(
                ExecuteIncrementHourCommand,
                o => { return true; });

            this.IncrementMinuteCommand = new RelayCommand(
                ExecuteIncrementMinuteCommand,
                o => { return true; });

            this.IncrementSecondCommand = new RelayCommand(
                ExecuteIncrementSecondCommand,
                o => { return true; });

            this.DecrementHourCommand = new RelayCommand(
                ExecuteDecrementHourCommand,
                o => { return true; });

            this.DecrementMinuteCommand = new RelayCommand(
                ExecuteDecrementMinuteCommand,
                o => { return true; });

            this.DecrementSecondCommand = new RelayCommand(
                ExecuteDecrementSecondCommand,
                o => { return true; });

            this.CancelCommand = new RelayCommand(
                ExecuteCancelCommand,
                o => { return true; });

            this.OkCommand = new RelayCommand(
                ExecuteOkCommand,
                o => { return true; });

            // Taken from the culture current when the control is built; later culture changes do
            // not update it.
            this.MeridiemDesignators = new string[2] { DateTimeFormatInfo.CurrentInfo.AMDesignator, 
                                                       DateTimeFormatInfo.CurrentInfo.PMDesignator };

            // "Unknown" is at index 0, so month names in this list are offset by one from the list
            // index.
            IList<string> months = new List<string>(DateTimeFormatInfo.CurrentInfo.MonthNames.Length + 1)
            {
                Properties.WindowsResources.Unknown
            };

            for (int i = 0; i < DateTimeFormatInfo.CurrentInfo.MonthNames.Length; i++)
            {
                // MonthNames has 13 entries, the last empty in 12-month calendars; blanks are
                // skipped so the list has no empty row.
                if (!string.IsNullOrWhiteSpace(DateTimeFormatInfo.CurrentInfo.MonthNames[i]))
                {
                    months.Add(DateTimeFormatInfo.CurrentInfo.MonthNames[i]);
                }
            }

            this.Months = months;

            // The range runs from 25 years ahead down to 1900; in 2025 that gives 2050 to 1900,
            // 151 years plus "Unknown", 152 entries.
            int maxYear = DateTime.Now.Year + 25;
            string[] years = new string[1 + (maxYear - 1900)];

            years[0] = Properties.WindowsResources.Unknown;

            for (int i = 0; i < years.Length - 1; i++)
            {
                // Filled newest first at index 1 onward, behind "Unknown" at index 0.
                years[i + 1] = Convert.ToString(maxYear - i, CultureInfo.InvariantCulture);
            }

            this.Years = years;

            // The first grid is built with no value, so it is the plain 1 to 31 fallback.
            SetCalendarDayItems();
        }
        #endregion

        #region Public Dependency Properties

        /// <summary>
        /// Gets or sets the fuzzy date/time offset.
        /// </summary>
        public IFuzzyDateTimeOffset FuzzyDateTimeOffset
        {
            get { return (IFuzzyDateTimeOffset)GetValue(FuzzyDateTimeOffsetProperty); }
            set { SetValue(FuzzyDateTimeOffsetProperty, value); }
        }

        /// <summary>
        /// Gets or sets the edit fuzzy date/time offset.
        /// </summary>
        public IFuzzyDateTimeOffset EditFuzzyDateTimeOffset
        {
            get { return (IFuzzyDateTimeOffset)GetValue(EditFuzzyDateTimeOffsetProperty); }
            set { SetValue(EditFuzzyDateTimeOffsetProperty, value); }
        }


        /// <summary>
        /// The fuzzy date time offset property.
        /// </summary>
        public static readonly DependencyProperty FuzzyDateTimeOffsetProperty =
            DependencyProperty.Register("FuzzyDateTimeOffset",
                                        typeof(IFuzzyDateTimeOffset),
                                        typeof(FuzzyDate),
                                        new PropertyMetadata(new PropertyChangedCallback(OnFuzzyDateTimeOffsetChanged)));
        #endregion

        #region Public DateQualfier Complex Dependency Properties

        /// <summary>
        /// The edit fuzzy date time offset property.
        /// </summary>
        public static readonly DependencyProperty EditFuzzyDateTimeOffsetProperty =
            DependencyProperty.Register("EditFuzzyDateTimeOffset",
                                        typeof(IFuzzyDateTimeOffset),
                                        typeof(FuzzyDate),
                                        new PropertyMetadata(new PropertyChangedCallback(OnEditFuzzyDateTimeOffsetChanged)));

        /// <summary>
        /// The default list is shared by every instance through the metadata; replacing it is done
        /// per instance with UpdateDateQualifiers.
        /// </summary>
        private static readonly DependencyPropertyKey DateQualifiersPropertyKey =
            DependencyProperty.RegisterReadOnly("DateQualifiers",
                                      typeof(IEnumerable<FuzzyDateTimeOffsetQualiferInfo>),
                                      typeof(FuzzyDate),
                                      new PropertyMetadata(FuzzyDateTimeOffsetQualiferInfo.WellKnownQualifiers));

        /// <summary>
        /// Gets the date and time qualifiers.
        /// </summary>
        /// <seealso cref="FuzzyDate.DateQualifiersProperty"/>
       public IEnumerable<FuzzyDateTimeOffsetQualiferInfo> DateQualifiers
        {
            get { return (IEnumerable<FuzzyDateTimeOffsetQualiferInfo>)GetValue(DateQualifiersProperty); }
            private set { SetValue(DateQualifiersPropertyKey, value); }
        }

        /// <summary>
        /// Updates the available and visible date qualifiers.
        /// </summary>
        /// <param name="qualifiers">Qualifier collection to display.</param>
        public void UpdateDateQualifiers(IEnumerable<FuzzyDateTimeOffsetQualiferInfo>? qualifiers)
        {
            // A null argument restores the default list; the qualifier check reruns because the
            // current qualifier may change its editing rights.
            this.DateQualifiers = qualifiers ?? FuzzyDateTimeOffsetQualiferInfo.WellKnownQualifiers;
            FuzzyDateTimeOffsetDateQualifierChange(this);
        }

        /// <summary>
        /// Date time qualifiers dependency property.
        /// </summary>
        public static readonly DependencyProperty DateQualifiersProperty = DateQualifiersPropertyKey.DependencyProperty;
        #endregion

        #region Public Dependency Properties
        /// <summary>
        /// Gets or sets a value indicating whether [allow time].
        /// </summary>
        public bool ShouldAllowTime
        {
            get { return (bool) GetValue(ShouldAllowTimeProperty); }
            set { SetValue(ShouldAllowTimeProperty, value); }
        }

        /// <summary>
        /// Should allow time dependency property.
        /// </summary>
        public static readonly DependencyProperty ShouldAllowTimeProperty =
            DependencyProperty.Register("ShouldAllowTime", 
                                        typeof(bool), 
                                        typeof(FuzzyDate),
                                        new PropertyMetadata(false, 
                                        new PropertyChangedCallback(OnShouldAllowTimeChanged)));

        /// <summary>
        /// Gets or sets a value indicating whether [show unknown date qualifiers].
        /// </summary>
        public bool ShowUnknownDateQualifiers
        {
            get { return (bool)GetValue(ShowUnknownDateQualifiersProperty); }
            set { SetValue(ShowUnknownDateQualifiersProperty, value); }
        }

        /// <summary>
        /// Show unknown date qualifiers dependency property.
        /// </summary>
        public static readonly DependencyProperty ShowUnknownDateQualifiersProperty =
            DependencyProperty.Register("ShowUnknownDateQualifiers",
                                        typeof(bool),
                                        typeof(FuzzyDate),
                                        new PropertyMetadata(true,
                                        new PropertyChangedCallback(OnShowUnknownDateQualifiersChanged)));

        /// <summary>
        /// Gets or sets a value indicating whether [allow editing selected date qualifier].
        /// </summary>
        public bool AllowEditingSelectedDateQualifier
        {
            get { return (bool)GetValue(AllowEditingSelectedDateQualifierProperty); }
            set { SetValue(AllowEditingSelectedDateQualifierProperty, value); }
        }

        /// <summary>
        /// Selected date qualifier read only dependency property.
        /// </summary>
        public static readonly DependencyProperty AllowEditingSelectedDateQualifierProperty =
            DependencyProperty.Register("AllowEditingSelectedDateQualifier",
                                        typeof(bool),
                                        typeof(FuzzyDate),
                                        new PropertyMetadata(true,
                                        new PropertyChangedCallback(OnAllowEditingSelectedDateQualifierChanged)));

        /// <summary>
        /// Gets or sets a value indicating whether the time should be displayed.
        /// </summary>
        public bool IsTimeDisplayed
        {
            // The getter returns false whenever ShouldAllowTime is false, whatever is stored;
            // coercion keeps the stored value in line too.
            get => ShouldAllowTime && (bool)GetValue(IsTimeDisplayedProperty);
            set { SetValue(IsTimeDisplayedProperty, value); }
        }

        /// <summary>
        /// Should display time dependency property.
        /// </summary>
        public static readonly DependencyProperty IsTimeDisplayedProperty =
            DependencyProperty.Register("IsTimeDisplayed",
                                        typeof(bool),
                                        typeof(FuzzyDate),
                                        new PropertyMetadata(false,
                                                             OnIsTimeDisplayedChanged,
                                                             CoerceIsTimeDisplayed)
        );
        #endregion

        #region Public Calendar Dependency Properties
        /// <summary>
        /// Read once, when the type is first used, from the culture current at that moment, and
        /// shared by all instances.
        /// </summary>
        private static readonly DependencyPropertyKey DayAbbreviationsPropertyKey =
            DependencyProperty.RegisterReadOnly("DayAbbreviations",
                                      typeof(IEnumerable<string>),
                                      typeof(FuzzyDate),
                                      new PropertyMetadata(DateTimeFormatInfo.CurrentInfo.AbbreviatedDayNames));

        /// <summary>
        /// Gets the day abbreviation list.
        /// </summary>
        /// <seealso cref="FuzzyDate.DayAbbreviationsProperty"/>
       public IEnumerable<string> DayAbbreviations
        {
            get { return (IEnumerable<string>)GetValue(DayAbbreviationsProperty); }
            private set { SetValue(DayAbbreviationsPropertyKey, value); }
        }

        /// <summary>
        /// Day abbreviations dependency property.
        /// </summary>
        public static readonly DependencyProperty DayAbbreviationsProperty = DayAbbreviationsPropertyKey.DependencyProperty;


        private static readonly DependencyPropertyKey CalendarDayItemsPropertyKey =
            DependencyProperty.RegisterReadOnly("CalendarDayItems",
                                      typeof(IEnumerable<CalendarDayItemViewModel>),
                                      typeof(FuzzyDate),
                                      new PropertyMetadata());

        /// <summary>
        /// Gets the days in this month.  
        /// </summary>
        /// <seealso cref="FuzzyDate.CalendarDayItemsProperty"/>
       public IEnumerable<CalendarDayItemViewModel> CalendarDayItems
        {
            get { return (IEnumerable<CalendarDayItemViewModel>)GetValue(CalendarDayItemsProperty); }
            private set { SetValue(CalendarDayItemsPropertyKey, value); }
        }

        /// <summary>
        /// Calendar day list dependency property.
        /// </summary>
        public static readonly DependencyProperty CalendarDayItemsProperty = CalendarDayItemsPropertyKey.DependencyProperty;


        private static readonly DependencyPropertyKey MeridiemDesignatorsPropertyKey =
            DependencyProperty.RegisterReadOnly("MeridiemDesignators",
                                      typeof(IEnumerable<string>),
                                      typeof(FuzzyDate),
                                      new PropertyMetadata());

        /// <summary>
        /// Gets the meridiendes abbreviataions.                                 
        /// </summary>
        /// <seealso cref="FuzzyDate.MeridiemDesignatorsProperty"/>
       public IEnumerable<string> MeridiemDesignators
        {
            get { return (IEnumerable<string>)GetValue(MeridiemDesignatorsProperty); }
            private set { SetValue(MeridiemDesignatorsPropertyKey, value); }
        }

        /// <summary>
        /// AM/PM list dependency property.
        /// </summary>
        public static readonly DependencyProperty MeridiemDesignatorsProperty = MeridiemDesignatorsPropertyKey.DependencyProperty;

        /// <summary>
        /// Time zones are read once for the type and shared; system time zone changes after that
        /// are not picked up.
        /// </summary>
        private static readonly DependencyPropertyKey TimeZoneOffsetsPropertyKey =
            DependencyProperty.RegisterReadOnly("TimeZoneOffsets",
                                      typeof(IEnumerable<TimeZoneInfo>),
                                      typeof(FuzzyDate),
                                      new PropertyMetadata(TimeZoneInfo.GetSystemTimeZones()));

        /// <summary>
        /// Gets the time zone offsets.                                 
        /// </summary>  
        /// <seealso cref="FuzzyDate.TimeZoneOffsetsProperty"/>
        public IEnumerable<TimeZoneInfo> TimeZoneOffsets
        {
            get { return (IEnumerable<TimeZoneInfo>)GetValue(TimeZoneOffsetsProperty); }
            private set { SetValue(TimeZoneOffsetsPropertyKey, value); }
        }

        /// <summary>
        /// Time zone offsets dependency property.
        /// </summary>
        public static readonly DependencyProperty TimeZoneOffsetsProperty = TimeZoneOffsetsPropertyKey.DependencyProperty;


        private static readonly DependencyPropertyKey MonthsPropertyKey =
            DependencyProperty.RegisterReadOnly("Months",
                                      typeof(IEnumerable<string>),
                                      typeof(FuzzyDate),
                                      new PropertyMetadata());

        /// <summary>
        /// Gets the months.                                 
        /// </summary>
        /// <seealso cref="FuzzyDate.MonthsProperty"/>
        public IEnumerable<string> Months
        {
            get { return (IEnumerable<string>)GetValue(MonthsProperty); }
            private set { SetValue(MonthsPropertyKey, value); }
        }

        /// <summary>
        /// Month list dependency property.
        /// </summary>
        public static readonly DependencyProperty MonthsProperty = MonthsPropertyKey.DependencyProperty;


        /// <summary>
        /// Gets or sets the selected day item.
        /// </summary>
        /// <value>
        /// The selected day item.
        /// </value>
        /// <seealso cref="FuzzyDate.EditFuzzyDateTimeOffset"/>
        public CalendarDayItemViewModel SelectedDayItem
        {
            get 
            {
                // Null is turned into a new empty item, so callers always get a value but each
                // call with null returns a new instance.
                CalendarDayItemViewModel? dayItem = (CalendarDayItemViewModel?)GetValue(SelectedDayItemProperty);

                if (dayItem == null)
                {
                    return new CalendarDayItemViewModel(string.Empty);
                }

                return dayItem;
            }
            set { SetValue(SelectedDayItemProperty, value); }
        }

        /// <summary>
        /// Selected day dependency property.
        /// </summary>
        private static readonly DependencyProperty SelectedDayItemProperty =
            DependencyProperty.Register("SelectedDayItem",
                                        typeof(CalendarDayItemViewModel),
                                        typeof(FuzzyDate),
                                        new PropertyMetadata(
                                            new CalendarDayItemViewModel(string.Empty),
                                            new PropertyChangedCallback(OnSelectedDayItemChanged)));


        private static readonly DependencyPropertyKey YearsPropertyKey =
            DependencyProperty.RegisterReadOnly("Years",
                                      typeof(IEnumerable<string>),
                                      typeof(FuzzyDate),
                                      new PropertyMetadata());

        /// <summary>
        /// Gets the years.
        /// </summary>
        /// <seealso cref="FuzzyDate.YearsProperty"/>
        public IEnumerable<string> Years
        {
            get { return (IEnumerable<string>)GetValue(YearsProperty); }
            private set { SetValue(YearsPropertyKey, value); }
        }

        /// <summary>
        /// Year list dependency property.
        /// </summary>
        public static readonly DependencyProperty YearsProperty = YearsPropertyKey.DependencyProperty;


        /// <summary>
        /// Gets or sets the selected year item.
        /// </summary>
        /// <value>
        /// The selected year item.
        /// </value>
        public string SelectedYearItem
        {
            get { return (string)GetValue(SelectedYearItemProperty); }
            set { SetValue(SelectedYearItemProperty, value); }
        }

        /// <summary>
        /// Selected year dependency property.
        /// </summary>
        private static readonly DependencyProperty SelectedYearItemProperty =
            DependencyProperty.Register("SelectedYearItem",
                                        typeof(string),
                                        typeof(FuzzyDate),
                                        new PropertyMetadata(
                                            Properties.WindowsResources.Unknown,
                                            new PropertyChangedCallback(OnSelectedYearItemChanged)));

        #endregion

        #region Public Commands
        /// <summary>
        /// Gets or sets the hour up command.
        /// </summary>
        public ICommand IncrementHourCommand
        {
            get { return (ICommand)GetValue(IncrementHourCommandProperty); }
            set { SetValue(IncrementHourCommandProperty, value); }
        }

        /// <summary>
        /// hour up dependency property.
        /// </summary>
        public static readonly DependencyProperty IncrementHourCommandProperty =
            DependencyProperty.Register("IncrementHourCommand",
                                        typeof(ICommand),
                                        typeof(FuzzyDate));

        /// <summary>
        /// Gets or sets the minute up command.
        /// </summary>
        public ICommand IncrementMinuteCommand
        {
            get { return (ICommand)GetValue(IncrementMinuteCommandProperty); }
            set { SetValue(IncrementMinuteCommandProperty, value); }
        }

        /// <summary>
        /// minute up dependency property.
        /// </summary>
        public static readonly DependencyProperty IncrementMinuteCommandProperty =
            DependencyProperty.Register("IncrementMinuteCommand",
                                        typeof(ICommand),
                                        typeof(FuzzyDate));

        /// <summary>
        /// Gets or sets the second up command.
        /// </summary>
        public ICommand IncrementSecondCommand
        {
            get { return (ICommand)GetValue(IncrementSecondCommandProperty); }
            set { SetValue(IncrementSecondCommandProperty, value); }
        }

        /// <summary>
        /// second up dependency property.
        /// </summary>
        public static readonly DependencyProperty IncrementSecondCommandProperty =
            DependencyProperty.Register("IncrementSecondCommand",
                                        typeof(ICommand),
                                        typeof(FuzzyDate));

        /// <summary>
        /// Gets or sets the hour down command.
        /// </summary>
        public ICommand DecrementHourCommand
        {
            get { return (ICommand)GetValue(DecrementHourCommandProperty); }
            set { SetValue(DecrementHourCommandProperty, value); }
        }

        /// <summary>
        /// hour down dependency property.
        /// </summary>
        public static readonly DependencyProperty DecrementHourCommandProperty =
            DependencyProperty.Register("DecrementHourCommand",
                                        typeof(ICommand),
                                        typeof(FuzzyDate));

        /// <summary>
        /// Gets or sets the minute down command.
        /// </summary>
        public ICommand DecrementMinuteCommand
        {
            get { return (ICommand)GetValue(DecrementMinuteCommandProperty); }
            set { SetValue(DecrementMinuteCommandProperty, value); }
        }

        /// <summary>
        /// minute down dependency property.
        /// </summary>
        public static readonly DependencyProperty DecrementMinuteCommandProperty =
            DependencyProperty.Register("DecrementMinuteCommand",
                                        typeof(ICommand),
                                        typeof(FuzzyDate));

        /// <summary>
        /// Gets or sets the second down command.
        /// </summary>
        public ICommand DecrementSecondCommand
        {
            get { return (ICommand)GetValue(DecrementSecondCommandProperty); }
            set { SetValue(DecrementSecondCommandProperty, value); }
        }

        /// <summary>
        /// second down dependency property.
        /// </summary>
        public static readonly DependencyProperty DecrementSecondCommandProperty =
            DependencyProperty.Register("DecrementSecondCommand",
                                        typeof(ICommand),
                                        typeof(FuzzyDate));

        /// <summary>
        /// Gets or sets the cancel command.
        /// </summary>
        public ICommand CancelCommand
        {
            get { return (ICommand)GetValue(CancelCommandProperty); }
            set { SetValue(CancelCommandProperty, value); }
        }

        /// <summary>
        /// cancel dependency property.
        /// </summary>
        public static readonly DependencyProperty CancelCommandProperty =
            DependencyProperty.Register("CancelCommand",
                                        typeof(ICommand),
                                        typeof(FuzzyDate));



        /// <summary>
        /// Gets or sets the ok command.
        /// </summary>
        public ICommand OkCommand
        {
            get { return (ICommand)GetValue(OkCommandProperty); }
            set { SetValue(OkCommandProperty, value); }
        }

        /// <summary>
        /// ok dependency property.
        /// </summary>
        public static readonly DependencyProperty OkCommandProperty =
            DependencyProperty.Register("OkCommand",
                                        typeof(ICommand),
                                        typeof(FuzzyDate));


        /// <summary>
        /// Gets or sets a value indicating whether [cancel command on escape key].
        /// </summary>
        public bool CancelCommandOnEscapeKey
        {
            get { return (bool)GetValue(CancelCommandOnEscapeKeyProperty); }
            set { SetValue(CancelCommandOnEscapeKeyProperty, value); }
        }

        /// <summary>
        /// Cancel command on escape key dependency property.
        /// </summary>
        public static readonly DependencyProperty CancelCommandOnEscapeKeyProperty =
            DependencyProperty.Register("CancelCommandOnEscapeKey",
                                        typeof(bool),
                                        typeof(FuzzyDate),
                                        new PropertyMetadata(true));

        /// <summary>
        /// Gets or sets a value indicating whether [ok command on enter key].
        /// </summary>
        public bool OkCommandOnEnterKey
        {
            get { return (bool)GetValue(OkCommandOnEnterKeyProperty); }
            set { SetValue(OkCommandOnEnterKeyProperty, value); }
        }

        /// <summary>
        /// Ok command on enter key dependency property.
        /// </summary>
        public static readonly DependencyProperty OkCommandOnEnterKeyProperty =
            DependencyProperty.Register("OkCommandOnEnterKey",
                                        typeof(bool),
                                        typeof(FuzzyDate),
                                        new PropertyMetadata(true));
        #endregion

        #region Public Constants
        /// <summary>
        /// Popup part name constant.
        /// </summary>
        /// <seealso cref="FuzzyDate.PopupPartName"/>
        public const string PopupPartName = "PART_Popup";

        /// <summary>
        /// Year selector combo box part name constant.
        /// </summary>
        public const string YearSelectorPartName = "PART_YearSelector";

        /// <summary>
        /// Combo box text box name constant
        /// </summary>
        public const string ComboBoxTextBoxPartName = "PART_EditableTextBox";

        /// <summary>
        /// Embedded date qualifier part name constant.
        /// </summary>
        public const string DateQualifierPartName = "PART_DateQualifier";

        /// <summary>
        /// Embedded date masked input part name constant.
        /// </summary>
        public const string DateMaskedInputPartName = "PART_DateMaskedInput";

        /// <summary>
        /// Embedded calendar toggle button part name constant.
        /// </summary>
        public const string CalendarToggleButtonPartName = "PART_CalendarToggleButton";

        /// <summary>
        /// Legacy qualifier part name constant kept for backward compatibility.
        /// </summary>
        public const string LegacyDateQualifierPartName = "DateQualifer";
        #endregion

        #region Public Events

        /// <summary>
        /// Occurs when keyboard-only workflow reaches a commit/advance transition.
        /// </summary>
        public event EventHandler<FuzzyDateKeyboardCommitEventArgs>? CommitRequested;

        #endregion

        #region Private Members
        /// <summary>
        /// The popup part.
        /// </summary>
        private System.Windows.Controls.Primitives.Popup? popupPart;

        /// <summary>
        /// The year selector text box.
        /// </summary>
        private TextBox? yearSelectorTextBox;

        /// <summary>
        /// The original fuzzy date time value.
        /// </summary>
        private IFuzzyDateTimeOffset? originalFuzzyDateTimeValue;

        /// <summary>
        /// True if the popup was first open with a null FuzzyDateTimeOffset
        /// </summary>
        private bool popupOpenedWithNullFuzzyDateTimeOffset = false;

        /// <summary>
        /// The year selector - combobox part.
        /// </summary>
        private System.Windows.Controls.ComboBox? yearSelectorComboBox;

        /// <summary>
        /// The embedded date qualifier part.
        /// </summary>
        private RadComboBox? dateQualifierPart;

        /// <summary>
        /// The embedded date masked input part.
        /// </summary>
        private RadMaskedTextInput? dateMaskedInputPart;

        /// <summary>
        /// The embedded calendar toggle part.
        /// </summary>
        private RadToggleButton? calendarToggleButtonPart;

        #endregion

        #region Public Overridden Methods Members
        /// <summary>
        /// When overridden in a derived class, is invoked whenever application code or internal processes (such as a rebuilding layout pass) call <see cref="M:System.Windows.Controls.Control.ApplyTemplate" />. In simplest terms, this means the method is called just before a UI element displays in an application. For more information, see Remarks.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            this.popupPart = GetTemplateChild(PopupPartName) as System.Windows.Controls.Primitives.Popup;
            this.dateQualifierPart = GetTemplateChild(DateQualifierPartName) as RadComboBox
                                   ?? GetTemplateChild(LegacyDateQualifierPartName) as RadComboBox;
            this.dateMaskedInputPart = GetTemplateChild(DateMaskedInputPartName) as RadMaskedTextInput;
            this.calendarToggleButtonPart = GetTemplateChild(CalendarToggleButtonPartName) as RadToggleButton;

            // This handler is added on every template application and never removed, so reapplying
            // the template on the same popup registers it again.
            if (popupPart != null)
            {
                popupPart.Opened += new EventHandler(PopupPart_Opened);
            }

            // The old combo's handler is removed before a new lookup so a template change does not
            // leave handlers on the replaced combo.
            if (this.yearSelectorComboBox != null)
            {
                this.yearSelectorComboBox.PreviewKeyDown -= YearSelectorPartPreviewKeyDown;
            }

            // Once the inner text box is cached the lookup is skipped, so a later template keeps
            // the earlier combo without a handler.
            if (this.yearSelectorTextBox == null)
            {
                this.yearSelectorComboBox = GetTemplateChild(YearSelectorPartName) as System.Windows.Controls.ComboBox;

                if (this.yearSelectorComboBox != null)
                {
                    this.yearSelectorComboBox.PreviewKeyDown += YearSelectorPartPreviewKeyDown;
                }
            }
        }

        #endregion

        #region Protected Overridden Methods

        /// <summary>
        /// Invoked when an unhandled PreviewKeyDown attached event reaches this element.
        /// </summary>
        /// <param name="e">Event data.</param>
        protected override void OnPreviewKeyDown(System.Windows.Input.KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);
        }

        #endregion

        #region Protected Event Handler Methods
        /// <summary>
        /// Handles the KeyDown routed event of the yearSelectorPart control.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Input.KeyEventArgs"/> instance containing the event data.</param>
        protected void YearSelectorPartPreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e != null)
            {
                ComboBox? comboBox = sender as ComboBox;

                if (comboBox == null)
                {
                    throw new InvalidOperationException("The sender should be a combo box!");
                }

                // The null-forgiving operator assumes a popup part exists whenever this handler
                // runs.
                if (this.popupPart!.IsOpen && e.Key == Key.Enter)
                {
                    if (this.yearSelectorTextBox == null)
                    {
                        // The combo's editable text box is found lazily, because its template is
                        // applied only after the combo loads.
                        this.yearSelectorTextBox = comboBox.Template.FindName(ComboBoxTextBoxPartName, comboBox) as TextBox;
                    }

                    if (this.yearSelectorTextBox != null && this.EditFuzzyDateTimeOffset != null)
                    {
                        string? filterText = this.yearSelectorTextBox.Text?.Trim();

                        // Text with the unknown character is left alone, so partial years such as
                        // ones with unknown digits are not added.
                        bool isUnknownYear = filterText != null &&
                                              filterText.Contains(FuzzyDateTimeOffsetCharacters.UnknownCharacter);

                        // Only years not already listed are added and selected; a listed year
                        // typed here is left to the combo's own selection.
                        if (!isUnknownYear && string.IsNullOrEmpty(this.Years.FirstOrDefault(x => x == filterText)))
                        {
                            // add text to the cached years list
                            this.AppendYearToYearsCollection(filterText!);

                            this.SelectedYearItem = filterText;
                        }
                    }

                    // Enter is marked handled inside the open popup so it does not reach the
                    // OK-on-Enter handling or close the popup.
                    e.Handled = true;
                }
            }
        }
        #endregion

        #region Protected Property Changed Method Members
        /// <summary>
        /// Provides handling for the <see cref="System.Windows.DependencyProperty.PropertyChanged"/> event that occurs when the value of the <see cref="P:System.Windows.DependencyProperty.PropertyMetadata.PropertyChangedCallback"/> property changes.
        /// </summary>
        private static void OnEditFuzzyDateTimeOffsetChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            FuzzyDate? fuzzyDate = dependencyObject as FuzzyDate;

            INotifyPropertyChanged? oldValueNotifyPropertyChanged = e.OldValue as INotifyPropertyChanged;
            INotifyPropertyChanged? newValueNotifyPropertyChanged = e.NewValue as INotifyPropertyChanged;

            if (oldValueNotifyPropertyChanged != null)
            {
                // Listening moves from the old value to the new one, so replacing the value never
                // leaves a handler on a discarded object.
                oldValueNotifyPropertyChanged.PropertyChanged -= fuzzyDate.FuzzyDateTimeOffsetPropertyChanged;
            }

            if (newValueNotifyPropertyChanged != null)
            {
                newValueNotifyPropertyChanged.PropertyChanged += fuzzyDate.FuzzyDateTimeOffsetPropertyChanged;

                // The day grid is rebuilt for the new value's month and year.
                fuzzyDate?.SetCalendarDayItems();
            }

            // Rerun on every change, including to null, which turns off qualifier editing when
            // both properties are null.
            FuzzyDateTimeOffsetDateQualifierChange(fuzzyDate);
        }

        /// <summary>
        /// Provides handling for the <see cref="System.Windows.DependencyProperty.PropertyChanged"/> event that occurs when the value of the <see cref="P:System.Windows.DependencyProperty.PropertyMetadata.PropertyChangedCallback"/> property changes.
        /// </summary>
        private static void OnFuzzyDateTimeOffsetChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            FuzzyDate? fuzzyDate = dependencyObject as FuzzyDate;

            INotifyPropertyChanged? oldValueNotifyPropertyChanged = e.OldValue as INotifyPropertyChanged;
            INotifyPropertyChanged? newValueNotifyPropertyChanged = e.NewValue as INotifyPropertyChanged;

            if (oldValueNotifyPropertyChanged != null)
            {
                oldValueNotifyPropertyChanged.PropertyChanged -= fuzzyDate.FuzzyDateTimeOffsetPropertyChanged;
            }

            if (newValueNotifyPropertyChanged != null)
            {
                newValueNotifyPropertyChanged.PropertyChanged += fuzzyDate.FuzzyDateTimeOffsetPropertyChanged;

                fuzzyDate?.SetCalendarDayItems();
            }

            // A non-null bound value always replaces the edit value with the same instance;
            // setting it to null leaves the edit value as it was.
            if (fuzzyDate.FuzzyDateTimeOffset != null)
            {
                fuzzyDate.EditFuzzyDateTimeOffset = fuzzyDate.FuzzyDateTimeOffset;

                FuzzyDateTimeOffsetDateQualifierChange(fuzzyDate);
            }
        }

        /// <summary>
        /// Provides handling for the <see cref="System.Windows.DependencyProperty.PropertyChanged"/> event that occurs when the value of the <see cref="P:System.Windows.DependencyProperty.PropertyMetadata.PropertyChangedCallback"/> property changes.
        /// </summary>
        private static void OnShouldAllowTimeChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            // IsTimeDisplayed is recomputed so it turns off when time entry is disallowed and
            // keeps its stored value when allowed again.
            dependencyObject.CoerceValue(IsTimeDisplayedProperty);
        }

        /// <summary>
        /// Fuzzies the date qualifier changed.
        /// </summary>
        private static void OnShowUnknownDateQualifiersChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            FuzzyDate fuzzyDate = dependencyObject as FuzzyDate;

            bool boolResult = true;

            // Only false switches to the list without Unknown; setting it back to true does not
            // restore the full list, which takes UpdateDateQualifiers.
            if (e.NewValue != null && bool.TryParse(e.NewValue.ToString(), out boolResult) && !boolResult)
            {
                fuzzyDate.DateQualifiers = FuzzyDateTimeOffsetQualiferInfo.WellKnownQualifiersNoUnknown;
            }

            FuzzyDateTimeOffsetDateQualifierChange(fuzzyDate);
        }

        /// <summary>
        /// Provides handling for the <see cref="System.Windows.DependencyProperty.PropertyChanged"/> event that occurs when the value of the <see cref="P:System.Windows.DependencyProperty.PropertyMetadata.PropertyChangedCallback"/> property changes.
        /// </summary>
        private static void OnAllowEditingSelectedDateQualifierChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            dependencyObject.CoerceValue(AllowEditingSelectedDateQualifierProperty);
        }

        /// <summary>
        /// Fuzzies the is time display changed.
        /// </summary>
        private static void OnIsTimeDisplayedChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Provides handling for the <see cref="System.Windows.DependencyProperty.PropertyChanged"/> event that occurs when the value of the <see cref="P:System.Windows.DependencyProperty.PropertyMetadata.PropertyChangedCallback"/> property changes.
        /// </summary>
        private static void OnSelectedYearItemChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            FuzzyDate? fuzzyDate = dependencyObject as FuzzyDate;

            if (fuzzyDate != null)
            {
                // Assumes EditFuzzyDateTimeOffset is set whenever the selected year changes; a
                // change with no edit value throws.
                fuzzyDate.EditFuzzyDateTimeOffset.Year = e.NewValue as string;
            }
        }

        /// <summary>
        /// Provides handling for the <see cref="System.Windows.DependencyProperty.PropertyChanged"/> event that occurs when the value of the <see cref="P:System.Windows.DependencyProperty.PropertyMetadata.PropertyChangedCallback"/> property changes.
        /// </summary>
        private static void OnSelectedDayItemChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            FuzzyDate? fuzzyDate = dependencyObject as FuzzyDate;

            if (fuzzyDate != null)
            {
                // Only non-null items are written back, so clearing the selection keeps the
                // current day.
                CalendarDayItemViewModel? dayItem = e.NewValue as CalendarDayItemViewModel;

                if (dayItem != null)
                {
                    fuzzyDate.EditFuzzyDateTimeOffset.Day = dayItem.DayValue;
                }
            }
        }

        /// <summary>
        /// Coerces the is time displayed.
        /// </summary>
        /// <param name="dependencyObject">The dependency object.</param>
        /// <param name="value">The value.</param>
        private static object? CoerceIsTimeDisplayed(DependencyObject dependencyObject, object? value)
        {
            if (!((FuzzyDate)dependencyObject).ShouldAllowTime)
            {
                return false;
            }

            return value;
        }

        /// <summary>
        /// Fuzzies the date time offset date qualifier change.
        /// </summary>
        private static void FuzzyDateTimeOffsetDateQualifierChange(FuzzyDate? fuzzyDate)
        {
            // The bound value takes priority for the check, and the clearing below goes to the
            // edit value when there is one.
            IFuzzyDateTimeOffset? sourceDateTimeOffsetForQualifierCheck = fuzzyDate.FuzzyDateTimeOffset
                                                                          ?? fuzzyDate.EditFuzzyDateTimeOffset;

            if (sourceDateTimeOffsetForQualifierCheck == null)
            {
                // With no value at all, qualifier editing is turned off.
                fuzzyDate.AllowEditingSelectedDateQualifier = false;
                return;
            }

            bool allowEditingSelectedDateQualifier = FuzzyDateTimeOffsetQualiferInfo.AllowsDateValueEditing(
                sourceDateTimeOffsetForQualifierCheck.DateQualifier);

            fuzzyDate.AllowEditingSelectedDateQualifier = allowEditingSelectedDateQualifier;

            if (!allowEditingSelectedDateQualifier)
            {
                IFuzzyDateTimeOffset targetDateTimeOffset = fuzzyDate.EditFuzzyDateTimeOffset
                                                            ?? sourceDateTimeOffsetForQualifierCheck;

                // A qualifier that forbids date editing clears year, month, day and time but keeps
                // the qualifiers.
                targetDateTimeOffset.ClearDateAndTimePartsPreservingQualifiers();
            }
        }

        /// <summary>
        /// Copies the date time value.
        /// </summary>
        /// <param name="sourceDateTimeOffset">The source date time offset.</param>
        /// <param name="targetDateTimeOffset">The target date time offset.</param>
        private static void CopyDateTimeValue(IFuzzyDateTimeOffset? sourceDateTimeOffset, IFuzzyDateTimeOffset? targetDateTimeOffset)
        {
            if (sourceDateTimeOffset != null && targetDateTimeOffset != null)
            {
                // The qualifier is copied first; each assignment raises its own change, so a
                // qualifier that forbids editing can clear the target before the date parts below
                // are written back.
                targetDateTimeOffset.DateQualifier = sourceDateTimeOffset.DateQualifier;
                targetDateTimeOffset.Year = sourceDateTimeOffset.Year;
                targetDateTimeOffset.Month = sourceDateTimeOffset.Month;
                targetDateTimeOffset.Day = sourceDateTimeOffset.Day;
                // TimeQualifier is not among the copied fields, so it stays as it was on the
                // target.
                targetDateTimeOffset.Hour = sourceDateTimeOffset.Hour;
                targetDateTimeOffset.Minute = sourceDateTimeOffset.Minute;
                targetDateTimeOffset.Second = sourceDateTimeOffset.Second;
            }
        }
        #endregion
    }
}
