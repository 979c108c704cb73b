/*
 * Formats an item key for display and keeps that text's change notifications current.
 * DisplayDescription joins the settings' prefix, the serial number zero-padded to the settings'
 * digit count, and the settings' suffix. Before ItemKeySettings changes, OnPropertyChanging
 * detaches the listener from the current settings object. Afterwards, OnPropertyChanged attaches
 * it to the new one and raises DisplayDescription. Any property change on the attached settings
 * then raises DisplayDescription again, so the display refreshes when prefix, suffix or digit
 * count change.
 */
namespace SolreTro.Documents.ViewModel
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using SolreTro.Annotations.Attributes;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.ViewModel;
    using SolreTro.Documents;
    using static SolreTro.Documents.ViewModel.Properties.Strings;
    
    public partial class ItemKeyViewModel
    {
        /// <summary>
        /// Creates an instance of ItemKeyViewModel with its defaults set.
        /// </summary>
        /// <returns>An instance of ItemKeyViewModel.</returns>
        public static ItemKeyViewModel CreateWithDefaults()
        {
            ItemKeyViewModel result = new ItemKeyViewModel();
            try
            {
                // IsLoading stays true for the whole of SetDefaults, and the finally block resets
                // it to false even if SetDefaults throws.
                result.IsLoading = true;
                result.SetDefaults();
            }
            finally
            {
                result.IsLoading = false;
            }

            return result;
        }
        
        /// <summary>
        /// A method set the defaults of its properties
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
        }

        /// <summary>
        /// Gets the detail string.
        /// </summary>
        [In8UIPropertyLabel(ResourceName = nameof(DetailDescription), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(DetailDescription), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(DetailDescription), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(DetailDescription), ResourceType = typeof(Properties.Strings))]
        [Display(
            Name = nameof(DetailDescription),
            ShortName = nameof(DetailDescription),
            Description = nameof(DetailDescription),
            Prompt = nameof(DetailDescription),
            GroupName = nameof(ResourceGroups.AddGroup),
            ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.None)]
        [ReadOnly(true)]
        public override string DetailDescription
        {
            get
            {
                // The detail text is always empty for this type, whatever the settings or serial
                // number hold.
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the display string.
        /// </summary>
        [In8UIPropertyLabel(ResourceName = nameof(DisplayDescription), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(DisplayDescription), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(DisplayDescription), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(DisplayDescription), ResourceType = typeof(Properties.Strings))]
        [Display(
            Name = nameof(DisplayDescription),
            ShortName = nameof(DisplayDescription),
            Description = nameof(DisplayDescription),
            Prompt = nameof(DisplayDescription),
            GroupName = nameof(ResourceGroups.AddGroup),
            ResourceType = typeof(Properties.Strings))]
        [DependentProperty(nameof(ItemKeySettings))]
        [In8UIVisible]
        [Browsable(false)]
        [ReadOnly(true)]
        [In8UICasing(CasingType = StringCasingType.None)]
        public override string DisplayDescription
        {
            get
            {
                // With no settings object, the digit count falls back to 0, and D0 prints the
                // serial number without padding.
                int NumberOfDigits = this.ItemKeySettings?.NumberOfDigits ?? 0;

                // The doubled braces become literal braces, so a count of 5 gives the format
                // "{0}{1:D5}{2}". With prefix "IK-", serial 42 and a null suffix, this yields
                // "IK-00042", because a null argument formats as empty text. Padding never
                // truncates: serial 123456 with D5 stays "123456".
                return string.Format(
                    $"{{0}}{{1:D{NumberOfDigits}}}{{2}}",
                this.ItemKeySettings?.Prefix,
                this.SerialNumber,
                this.ItemKeySettings?.Suffix);
            }
        }

        /// <summary>
        /// Returns a string that represents the current ItemKeyViewModel.
        /// </summary>
        /// <returns>A string that represents the current ItemKeyViewModel.</returns>
        public override string ToString()
        {
            // Returning the formatted key means any string conversion of this object shows the
            // same text as DisplayDescription.
            return this.DisplayDescription;
        }

        /// <summary>
        /// Raises the <see cref="PropertyChanged"/> event.
        /// </summary>
        /// <param name="propertyName">A string containing the name of the property that changed.</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // Only a change of the settings reference itself needs rewiring here.
            if (propertyName == "ItemKeySettings")
            {
                INotifyPropertyChanged notify = this.ItemKeySettings as INotifyPropertyChanged;
                if (notify != null)
                {
                    // PropertyChangedEventManager holds the subscription weakly. The empty
                    // property name subscribes to every property of the settings object.
                    PropertyChangedEventManager.AddHandler(notify, this.ItemKeySettingsPropertyChangedEventHandler, string.Empty);
                }

                // Raised whether or not the new settings raise notifications, because a new or
                // null reference alone changes the formatted text.
                base.RaisePropertyChanged(nameof(this.DisplayDescription));
            }
        }

        /// <summary>
        /// Raises the <see cref="PropertyChanging"/> event.
        /// </summary>
        /// <param name="propertyName">A string containing the name of the property that is changing.</param>
        /// <returns>True if the property change is cancelled; false if it proceeds.</returns>
        protected override bool OnPropertyChanging(string propertyName)
        {
            // The base returns true when the change is cancelled. In that case the handler stays
            // attached, since the settings reference is kept.
            if (!base.OnPropertyChanging(propertyName))
            {
                if (propertyName == "ItemKeySettings")
                {
                    // Reads the settings object held at this moment, the one OnPropertyChanged
                    // attached to. Removing the handler here keeps a replaced settings object from
                    // raising DisplayDescription on this view model.
                    INotifyPropertyChanged notify = this.ItemKeySettings as INotifyPropertyChanged;
                    if (notify != null)
                    {
                        PropertyChangedEventManager.RemoveHandler(notify, this.ItemKeySettingsPropertyChangedEventHandler, string.Empty);
                    }
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Ignores which property of the settings changed, since any of them can affect the
        /// formatted key.
        /// </summary>
        private void ItemKeySettingsPropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
        {
            base.RaisePropertyChanged(nameof(this.DisplayDescription));
        }
    }
}
