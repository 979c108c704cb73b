namespace SolreTro.Documents.Model
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel;
    using System.Globalization;
    using global::SolreTro.Annotations.Attributes;

    using ModelSR = global::SolreTro.Documents.Model.Properties.Strings;

    [In8UIClassDescriptionAttribute(ResourceName = nameof(ModelSR.KeySettingClassSingularName), ResourceType = typeof(ModelSR))]
    [In8UISingularNameAttribute(ResourceName = nameof(ModelSR.KeySettingClassSingularName), ResourceType = typeof(ModelSR))]
    [In8UIPluralNameAttribute(ResourceName = nameof(ModelSR.KeySettingClassPluralName), ResourceType = typeof(ModelSR))]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ItemKeySettings : global::SolreTro.DataTypes.Model.KeyedObjectBase, IItemKeySettings
    {
        [In8UIPropertyLabelAttribute(ResourceName = nameof(ModelSR.AllowTemporaryItemKeyNameLabel), ResourceType = typeof(ModelSR)), In8UIColumnLabelAttribute(ResourceName = nameof(ModelSR.AllowTemporaryItemKeyNameLabel), ResourceType = typeof(ModelSR)), In8UIPropertyDescriptionAttribute(ResourceName = nameof(ModelSR.AllowTemporaryItemKeyNameLabel), ResourceType = typeof(ModelSR)), In8UIPropertyWatermarkAttribute(ResourceName = nameof(ModelSR.AllowTemporaryItemKeyNameLabel), ResourceType = typeof(ModelSR)), Display(Name = nameof(ModelSR.AllowTemporaryItemKeyNameLabel), ShortName = nameof(ModelSR.AllowTemporaryItemKeyNameLabel), Description = nameof(ModelSR.AllowTemporaryItemKeyNameLabel), Prompt = nameof(ModelSR.AllowTemporaryItemKeyNameLabel), GroupName = nameof(ModelSR.KeySettingsColumnFiltersGroupByLabel), ResourceType = typeof(ModelSR))]
        public bool AllowTemporaryItemKey { get; set; }

        [In8UIPropertyLabelAttribute(ResourceName = nameof(ModelSR.IsLockedNameLabel), ResourceType = typeof(ModelSR)), In8UIColumnLabelAttribute(ResourceName = nameof(ModelSR.IsLockedNameLabel), ResourceType = typeof(ModelSR)), In8UIPropertyDescriptionAttribute(ResourceName = nameof(ModelSR.IsLockedNameLabel), ResourceType = typeof(ModelSR)), In8UIPropertyWatermarkAttribute(ResourceName = nameof(ModelSR.IsLockedNameLabel), ResourceType = typeof(ModelSR)), Display(Name = nameof(ModelSR.IsLockedNameLabel), ShortName = nameof(ModelSR.IsLockedNameLabel), Description = nameof(ModelSR.IsLockedNameLabel), Prompt = nameof(ModelSR.IsLockedNameLabel), GroupName = nameof(ModelSR.KeySettingsColumnFiltersGroupByLabel), ResourceType = typeof(ModelSR))]
        public bool IsLocked { get; set; }

        [In8UIPropertyLabelAttribute(ResourceName = nameof(ModelSR.NumberofDigitsNameLabel), ResourceType = typeof(ModelSR)), In8UIColumnLabelAttribute(ResourceName = nameof(ModelSR.NumberofDigitsNameLabel), ResourceType = typeof(ModelSR)), In8UIPropertyDescriptionAttribute(ResourceName = nameof(ModelSR.NumberofDigitsNameLabel), ResourceType = typeof(ModelSR)), In8UIPropertyWatermarkAttribute(ResourceName = nameof(ModelSR.NumberofDigitsNameLabel), ResourceType = typeof(ModelSR)), Display(Name = nameof(ModelSR.NumberofDigitsNameLabel), ShortName = nameof(ModelSR.NumberofDigitsNameLabel), Description = nameof(ModelSR.NumberofDigitsNameLabel), Prompt = nameof(ModelSR.NumberofDigitsNameLabel), GroupName = nameof(ModelSR.KeySettingsColumnFiltersGroupByLabel), ResourceType = typeof(ModelSR))]
        public int NumberOfDigits { get; set; }

        [In8UIRequiredAttribute, Required]
        [In8UIStringLengthValidationAttribute(50), StringLength(50)]
        [In8UIPropertyLabelAttribute(ResourceName = nameof(ModelSR.PrefixNameLabel), ResourceType = typeof(ModelSR)), In8UIColumnLabelAttribute(ResourceName = nameof(ModelSR.PrefixNameLabel), ResourceType = typeof(ModelSR)), In8UIPropertyDescriptionAttribute(ResourceName = nameof(ModelSR.PrefixNameLabel), ResourceType = typeof(ModelSR)), In8UIPropertyWatermarkAttribute(ResourceName = nameof(ModelSR.PrefixNameLabel), ResourceType = typeof(ModelSR)), Display(Name = nameof(ModelSR.PrefixNameLabel), ShortName = nameof(ModelSR.PrefixNameLabel), Description = nameof(ModelSR.PrefixNameLabel), Prompt = nameof(ModelSR.PrefixNameLabel), GroupName = nameof(ModelSR.KeySettingsColumnFiltersGroupByLabel), ResourceType = typeof(ModelSR))]
        public string Prefix { get; set; }

        [In8UIPropertyLabelAttribute(ResourceName = nameof(ModelSR.PreviewNameLabel), ResourceType = typeof(ModelSR)), In8UIColumnLabelAttribute(ResourceName = nameof(ModelSR.PreviewNameLabel), ResourceType = typeof(ModelSR)), In8UIPropertyDescriptionAttribute(ResourceName = nameof(ModelSR.PreviewNameLabel), ResourceType = typeof(ModelSR)), In8UIPropertyWatermarkAttribute(ResourceName = nameof(ModelSR.PreviewNameLabel), ResourceType = typeof(ModelSR)), Display(Name = nameof(ModelSR.PreviewNameLabel), ShortName = nameof(ModelSR.PreviewNameLabel), Description = nameof(ModelSR.PreviewNameLabel), Prompt = nameof(ModelSR.PreviewNameLabel), GroupName = nameof(ModelSR.KeySettingsColumnFiltersGroupByLabel), ResourceType = typeof(ModelSR))]
        public string Preview
        {
            get
            {
                string preview = ModelSR.KeySettingsFlyoutItemPreviewLabel;
                if (false == string.IsNullOrWhiteSpace(this.Prefix))
                {
                    string format = $"{{0}}{{1:D{this.NumberOfDigits}}}{{2}}";
                    preview = string.Format(format, this.Prefix, this.StartingNumber, this.Suffix);
                }

                return preview;
            }
        }

        [In8UIRequiredAttribute, Required]
        [In8UIPropertyLabelAttribute(ResourceName = nameof(ModelSR.StartingNumberNameLabel), ResourceType = typeof(ModelSR)), In8UIColumnLabelAttribute(ResourceName = nameof(ModelSR.StartingNumberNameLabel), ResourceType = typeof(ModelSR)), In8UIPropertyDescriptionAttribute(ResourceName = nameof(ModelSR.StartingNumberNameLabel), ResourceType = typeof(ModelSR)), In8UIPropertyWatermarkAttribute(ResourceName = nameof(ModelSR.StartingNumberNameLabel), ResourceType = typeof(ModelSR)), Display(Name = nameof(ModelSR.StartingNumberNameLabel), ShortName = nameof(ModelSR.StartingNumberNameLabel), Description = nameof(ModelSR.StartingNumberNameLabel), Prompt = nameof(ModelSR.StartingNumberNameLabel), GroupName = nameof(ModelSR.KeySettingsColumnFiltersGroupByLabel), ResourceType = typeof(ModelSR))]
        public int StartingNumber { get; set; }

        [In8UIPropertyLabelAttribute(ResourceName = nameof(ModelSR.SuffixNameLabel), ResourceType = typeof(ModelSR)), In8UIColumnLabelAttribute(ResourceName = nameof(ModelSR.SuffixNameLabel), ResourceType = typeof(ModelSR)), In8UIPropertyDescriptionAttribute(ResourceName = nameof(ModelSR.SuffixNameLabel), ResourceType = typeof(ModelSR)), In8UIPropertyWatermarkAttribute(ResourceName = nameof(ModelSR.SuffixNameLabel), ResourceType = typeof(ModelSR)), Display(Name = nameof(ModelSR.SuffixNameLabel), ShortName = nameof(ModelSR.SuffixNameLabel), Description = nameof(ModelSR.SuffixNameLabel), Prompt = nameof(ModelSR.SuffixNameLabel), GroupName = nameof(ModelSR.KeySettingsColumnFiltersGroupByLabel), ResourceType = typeof(ModelSR))]
        public string Suffix { get; set; }

        [In8UIPropertyLabelAttribute(ResourceName = nameof(ModelSR.TemporaryPrefixNameLabel), ResourceType = typeof(ModelSR)), In8UIColumnLabelAttribute(ResourceName = nameof(ModelSR.TemporaryPrefixNameLabel), ResourceType = typeof(ModelSR)), In8UIPropertyDescriptionAttribute(ResourceName = nameof(ModelSR.TemporaryPrefixNameLabel), ResourceType = typeof(ModelSR)), In8UIPropertyWatermarkAttribute(ResourceName = nameof(ModelSR.TemporaryPrefixNameLabel), ResourceType = typeof(ModelSR)), Display(Name = nameof(ModelSR.TemporaryPrefixNameLabel), ShortName = nameof(ModelSR.TemporaryPrefixNameLabel), Description = nameof(ModelSR.TemporaryPrefixNameLabel), Prompt = nameof(ModelSR.TemporaryPrefixNameLabel), GroupName = nameof(ModelSR.KeySettingsColumnFiltersGroupByLabel), ResourceType = typeof(ModelSR))]
        public string TemporaryPrefix { get; set; }

        [In8UIPropertyLabelAttribute(ResourceName = nameof(ModelSR.TemporarySuffixNameLabel), ResourceType = typeof(ModelSR)), In8UIColumnLabelAttribute(ResourceName = nameof(ModelSR.TemporarySuffixNameLabel), ResourceType = typeof(ModelSR)), In8UIPropertyDescriptionAttribute(ResourceName = nameof(ModelSR.TemporarySuffixNameLabel), ResourceType = typeof(ModelSR)), In8UIPropertyWatermarkAttribute(ResourceName = nameof(ModelSR.TemporarySuffixNameLabel), ResourceType = typeof(ModelSR)), Display(Name = nameof(ModelSR.TemporarySuffixNameLabel), ShortName = nameof(ModelSR.TemporarySuffixNameLabel), Description = nameof(ModelSR.TemporarySuffixNameLabel), Prompt = nameof(ModelSR.TemporarySuffixNameLabel), GroupName = nameof(ModelSR.KeySettingsColumnFiltersGroupByLabel), ResourceType = typeof(ModelSR))]
        public string TemporarySuffix { get; set; }

        [In8UIPropertyLabelAttribute(ResourceName = nameof(ModelSR.IsNumberofDigitsReadonlyNameLabel), ResourceType = typeof(ModelSR)), In8UIColumnLabelAttribute(ResourceName = nameof(ModelSR.IsNumberofDigitsReadonlyNameLabel), ResourceType = typeof(ModelSR)), In8UIPropertyDescriptionAttribute(ResourceName = nameof(ModelSR.IsNumberofDigitsReadonlyNameLabel), ResourceType = typeof(ModelSR)), In8UIPropertyWatermarkAttribute(ResourceName = nameof(ModelSR.IsNumberofDigitsReadonlyNameLabel), ResourceType = typeof(ModelSR)), Display(Name = nameof(ModelSR.IsNumberofDigitsReadonlyNameLabel), ShortName = nameof(ModelSR.IsNumberofDigitsReadonlyNameLabel), Description = nameof(ModelSR.IsNumberofDigitsReadonlyNameLabel), Prompt = nameof(ModelSR.IsNumberofDigitsReadonlyNameLabel), GroupName = nameof(ModelSR.KeySettingsColumnFiltersGroupByLabel), ResourceType = typeof(ModelSR))]
        public bool IsNumberofDigitsReadonly { get; set; }

        [In8UIPropertyLabelAttribute(ResourceName = nameof(ModelSR.IsStartingNumberReadonlyNameLabel), ResourceType = typeof(ModelSR)), In8UIColumnLabelAttribute(ResourceName = nameof(ModelSR.IsStartingNumberReadonlyNameLabel), ResourceType = typeof(ModelSR)), In8UIPropertyDescriptionAttribute(ResourceName = nameof(ModelSR.IsStartingNumberReadonlyNameLabel), ResourceType = typeof(ModelSR)), In8UIPropertyWatermarkAttribute(ResourceName = nameof(ModelSR.IsStartingNumberReadonlyNameLabel), ResourceType = typeof(ModelSR)), Display(Name = nameof(ModelSR.IsStartingNumberReadonlyNameLabel), ShortName = nameof(ModelSR.IsStartingNumberReadonlyNameLabel), Description = nameof(ModelSR.IsStartingNumberReadonlyNameLabel), Prompt = nameof(ModelSR.IsStartingNumberReadonlyNameLabel), GroupName = nameof(ModelSR.KeySettingsColumnFiltersGroupByLabel), ResourceType = typeof(ModelSR))]
        public bool IsStartingNumberReadonly { get; set; }

        [In8UIPropertyLabelAttribute(ResourceName = nameof(ModelSR.IsSuffixReadonlyNameLabel), ResourceType = typeof(ModelSR)), In8UIColumnLabelAttribute(ResourceName = nameof(ModelSR.IsSuffixReadonlyNameLabel), ResourceType = typeof(ModelSR)), In8UIPropertyDescriptionAttribute(ResourceName = nameof(ModelSR.IsSuffixReadonlyNameLabel), ResourceType = typeof(ModelSR)), In8UIPropertyWatermarkAttribute(ResourceName = nameof(ModelSR.IsSuffixReadonlyNameLabel), ResourceType = typeof(ModelSR)), Display(Name = nameof(ModelSR.IsSuffixReadonlyNameLabel), ShortName = nameof(ModelSR.IsSuffixReadonlyNameLabel), Description = nameof(ModelSR.IsSuffixReadonlyNameLabel), Prompt = nameof(ModelSR.IsSuffixReadonlyNameLabel), GroupName = nameof(ModelSR.KeySettingsColumnFiltersGroupByLabel), ResourceType = typeof(ModelSR))]
        public bool IsSuffixReadonly { get; set; }

        [In8UIPropertyLabelAttribute(ResourceName = nameof(ModelSR.IsPrefixReadonlyNameLabel), ResourceType = typeof(ModelSR)), In8UIColumnLabelAttribute(ResourceName = nameof(ModelSR.IsPrefixReadonlyNameLabel), ResourceType = typeof(ModelSR)), In8UIPropertyDescriptionAttribute(ResourceName = nameof(ModelSR.IsPrefixReadonlyNameLabel), ResourceType = typeof(ModelSR)), In8UIPropertyWatermarkAttribute(ResourceName = nameof(ModelSR.IsPrefixReadonlyNameLabel), ResourceType = typeof(ModelSR)), Display(Name = nameof(ModelSR.IsPrefixReadonlyNameLabel), ShortName = nameof(ModelSR.IsPrefixReadonlyNameLabel), Description = nameof(ModelSR.IsPrefixReadonlyNameLabel), Prompt = nameof(ModelSR.IsPrefixReadonlyNameLabel), GroupName = nameof(ModelSR.KeySettingsColumnFiltersGroupByLabel), ResourceType = typeof(ModelSR))]
        public bool IsPrefixReadonly { get; set; }

        public static void CopyValues(IItemKeySettings oldItemKeySettings, IItemKeySettings newItemKeySettings)
        {
            if (oldItemKeySettings != null && newItemKeySettings != null)
            {
                newItemKeySettings.Prefix = oldItemKeySettings.Prefix;
                newItemKeySettings.Suffix = oldItemKeySettings.Suffix;
                newItemKeySettings.NumberOfDigits = oldItemKeySettings.NumberOfDigits;
                newItemKeySettings.StartingNumber = oldItemKeySettings.StartingNumber;
                newItemKeySettings.AllowTemporaryItemKey = oldItemKeySettings.AllowTemporaryItemKey;
                newItemKeySettings.TemporaryPrefix = oldItemKeySettings.TemporaryPrefix;
                newItemKeySettings.TemporarySuffix = oldItemKeySettings.TemporarySuffix;
                newItemKeySettings.IsLocked = oldItemKeySettings.IsLocked;
            }
        }

        private int TrimStartingNumber(int value)
        {
            string valueString = Convert.ToString(value, CultureInfo.InvariantCulture);
            if (valueString.Length > this.NumberOfDigits)
            {
                valueString = valueString.Substring(0, this.NumberOfDigits);
            }

            return int.Parse(valueString);
        }

        public static ItemKeySettings CreateWithDefaults()
        {
            var instance = new ItemKeySettings();
            instance.SetDefaults();

            return instance;
        }

        public override void SetDefaults()
        {
            base.SetDefaults();

            this.NumberOfDigits = 5;
            this.StartingNumber = 1;
        }
    }
}
