/*
 * Defines a view model for a lock status item. The item carries a required description of at most
 * 75 characters, a read-only display copy of it, an always-empty detail description, and two
 * associations: one to account view models and one to bank statement view models. Each association
 * is paired by name with a links property through attributes. Writes to the description and to
 * both collections go through the base helper ChangeProperty, and a change named Description is
 * followed by a change notice for DisplayDescription. CreateWithDefaults runs SetDefaults while
 * IsLoading is true, which gives a new item empty collections; an instance built with new keeps
 * both collections null until they are set.
 */
namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;

    
    /// <summary>
    /// These class attributes place the type under the Investigation search category and take its
    /// description, singular name and plural name from resource keys in Strings. They also set
    /// CanAdd, CanUpdate and CanDelete to false in the list settings. The long resource names are
    /// lookup keys, not display text.
    /// </summary>
    [SolreTro.Annotations.Attributes.SearchCategoryAttribute(CategoryName = "Investigation")]
    [SolreTro.Annotations.Attributes.In8UIClassDescriptionAttribute(ResourceName = "resource0292108ECFB9BD02A8A4CB1CD57F8A7E84CDA5D7E86C3F4FFADE572F8C30A425", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UISingularNameAttribute(ResourceName = "resource0292108ECFB9BD02A8A4CB1CD57F8A7E84CDA5D7E86C3F4FFADE572F8C30A425", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPluralNameAttribute(ResourceName = "resource154ECAD325BF7F9929BC431A314F6039095CAF307F465C714B69A146799884B9", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.MetadataListSettingsAttribute(CanAdd = false, CanUpdate = false, CanDelete = false)]
    [SolreTro.Annotations.Attributes.In8UIClassCanvasObjectAttribute(ShowOnCanvas = true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public class LockStatusViewModel : global::SolreTro.Platform.ViewModel.MetadataItemViewModel
    {
        /// <summary>
        /// Runs the base handling first for every property name, then adds a second notice for
        /// DisplayDescription. That property's getter reads Description and has no setter of its
        /// own to announce the change.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
      
            // The comparison is ordinal and case-sensitive, so this literal must match the name
            // passed in the Description setter exactly. If the notice raised below comes back
            // through this override, its name is DisplayDescription, so it does not loop.
            if (propertyName == "Description")
            {
                RaisePropertyChanged("DisplayDescription");
            }
        }
        /// <summary>
        /// Backing field for Description; it starts as null.
        /// </summary>
        private string description = default(string);
        /// <summary>
        /// Validation is declared twice, once through the framework attributes and once through
        /// DataAnnotations. Required rejects null and, by default, empty or whitespace-only text.
        /// StringLength(75) caps the length, so a 75-character text passes and a 76-character one
        /// fails. The Display entry reuses one resource key for Name and ShortName and uses
        /// separate keys for the description and the prompt, all resolved against Strings. Its
        /// GroupName key is shared by every property in this class.
        /// </summary>
        [SolreTro.Annotations.Attributes.In8UIRequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.Required()]
        [SolreTro.Annotations.Attributes.In8UIStringLengthValidationAttribute(75)]
        [global::System.ComponentModel.DataAnnotations.StringLength(75)]
        [SolreTro.Annotations.Attributes.SpellCheckAttribute()]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceD2D31A58AAF2DC0905CF836802AA53602BC0ADBB16140E47BD69533749398BF0", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ShortName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description = "resourceD2D31A58AAF2DC0905CF836802AA53602BC0ADBB16140E47BD69533749398BF0", Prompt = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UISequenceAttribute(SequenceType = SolreTro.Annotations.Attributes.UISequenceType.Description, Sequence = 1)]
        [SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.MergableProperty(true)]
        [SolreTro.Annotations.Attributes.In8UIColumnPositionAttribute(1)]
        [SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType = SolreTro.Annotations.Attributes.StringCasingType.None)]
        public override string Description
        {
            get
            {
                return this.description;
            }

            set
            {
                // Passes the field by reference so the base helper can assign it. The name
                // argument is the same literal that OnPropertyChanged checks, so the two must stay
                // in step.
                this.ChangeProperty(ref this.description, value, "Description");
            }
        }
        
        /// <summary>
        /// Uses its own label, description and watermark keys, while DependentProperty names
        /// Description as its source. ReadOnly(true) matches the getter-only shape of the property.
        /// </summary>
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.DependentPropertyAttribute(@"Description")]
        [SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.MergableProperty(true)]
        [SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType = SolreTro.Annotations.Attributes.StringCasingType.None)]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        public override string DisplayDescription
        {
            get
            {
                // Returns exactly what Description holds, including null before a value is set.
                // Any change to Description therefore has to be announced under both names, which
                // OnPropertyChanged does.
                return Description;
            }
        }
        
        /// <summary>
        /// Declared read-only, with its own resource keys and the shared group key.
        /// </summary>
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.MergableProperty(true)]
        [SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType = SolreTro.Annotations.Attributes.StringCasingType.None)]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        public override string DetailDescription
        {
            get
            {
                // Always the empty string and never null, whatever Description holds, so no change
                // notice is ever needed for it.
                return string.Empty;
            }
        }
        
        /// <summary>
        /// Backing field for Accounts; it stays null for an instance built with new until
        /// SetDefaults or the setter assigns a collection.
        /// </summary>
        private global::System.Collections.Generic.ICollection<global::SolreTro.Entities.ViewModel.AccountViewModel> accounts = default(global::System.Collections.Generic.ICollection<global::SolreTro.Entities.ViewModel.AccountViewModel>);
        /// <summary>
        /// Definition for 'Account'
        /// </summary>
        [global::SolreTro.Annotations.Attributes.AssociationAttribute(@"Account")]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource7E1B0D5641F2640CE9A953EC231EEA2C27A2A7633F7D3C273E5735E2B30C10B7", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource7E1B0D5641F2640CE9A953EC231EEA2C27A2A7633F7D3C273E5735E2B30C10B7", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource7E1B0D5641F2640CE9A953EC231EEA2C27A2A7633F7D3C273E5735E2B30C10B7", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource7E1B0D5641F2640CE9A953EC231EEA2C27A2A7633F7D3C273E5735E2B30C10B7", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "resource7E1B0D5641F2640CE9A953EC231EEA2C27A2A7633F7D3C273E5735E2B30C10B7", ShortName = "resource7E1B0D5641F2640CE9A953EC231EEA2C27A2A7633F7D3C273E5735E2B30C10B7", Description = "resource7E1B0D5641F2640CE9A953EC231EEA2C27A2A7633F7D3C273E5735E2B30C10B7", Prompt = "resource7E1B0D5641F2640CE9A953EC231EEA2C27A2A7633F7D3C273E5735E2B30C10B7", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::SolreTro.Annotations.Attributes.LinkProperty("AccountLinks")]
        public virtual global::System.Collections.Generic.ICollection<global::SolreTro.Entities.ViewModel.AccountViewModel> Accounts
        {
            get
            {
                // Returns the stored collection itself, so callers adding to it change this item's
                // contents directly.
                return this.accounts;
            }

            set
            {
                // Replacing the whole collection goes through ChangeProperty under the name
                // Accounts. Adding or removing items in an ObservableCollection raises that
                // collection's own CollectionChanged event and never passes through this setter.
                this.ChangeProperty(ref this.accounts, value, "Accounts");
            }
        }

        /// <summary>
        /// SourceProperty points back to Accounts, matching the LinkProperty named on Accounts, so
        /// the two string literals must be renamed together. AccountLinks is a plain auto-property,
        /// and setting it does not go through ChangeProperty. The field after it backs
        /// BankStatements and starts null, the same way the accounts field does.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.SourceProperty("Accounts")]
        public virtual global::SolreTro.DataTypes.Links AccountLinks { get; set; }     private global::System.Collections.Generic.ICollection<global::SolreTro.Financials.ViewModel.BankStatementViewModel> bankStatements = default(global::System.Collections.Generic.ICollection<global::SolreTro.Financials.ViewModel.BankStatementViewModel>);
        /// <summary>
        /// Definition for 'BankStatement'
        /// </summary>
        [global::SolreTro.Annotations.Attributes.AssociationAttribute(@"BankStatement")]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource5C1EC715CCF883341D69A2102646BF9A58EE1C28A7AE8C78A5F887F7D07C2062", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource5C1EC715CCF883341D69A2102646BF9A58EE1C28A7AE8C78A5F887F7D07C2062", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource5C1EC715CCF883341D69A2102646BF9A58EE1C28A7AE8C78A5F887F7D07C2062", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource5C1EC715CCF883341D69A2102646BF9A58EE1C28A7AE8C78A5F887F7D07C2062", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "resource5C1EC715CCF883341D69A2102646BF9A58EE1C28A7AE8C78A5F887F7D07C2062", ShortName = "resource5C1EC715CCF883341D69A2102646BF9A58EE1C28A7AE8C78A5F887F7D07C2062", Description = "resource5C1EC715CCF883341D69A2102646BF9A58EE1C28A7AE8C78A5F887F7D07C2062", Prompt = "resource5C1EC715CCF883341D69A2102646BF9A58EE1C28A7AE8C78A5F887F7D07C2062", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::SolreTro.Annotations.Attributes.LinkProperty("BankStatementLinks")]
        public virtual global::System.Collections.Generic.ICollection<global::SolreTro.Financials.ViewModel.BankStatementViewModel> BankStatements
        {
            get
            {
                // Returns the stored collection itself, as the Accounts getter does.
                return this.bankStatements;
            }

            set
            {
                // Follows the same pattern as Accounts: only replacing the whole collection passes
                // through ChangeProperty, under the name BankStatements.
                this.ChangeProperty(ref this.bankStatements, value, "BankStatements");
            }
        }

        /// <summary>
        /// Pairs BankStatementLinks with BankStatements the same way AccountLinks pairs with
        /// Accounts. The factory that follows builds an item through the parameterless constructor
        /// and fills in its defaults while the item is marked as loading.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.SourceProperty("BankStatements")]
        public virtual global::SolreTro.DataTypes.Links BankStatementLinks { get; set; }     public static LockStatusViewModel CreateWithDefaults()
        {
            LockStatusViewModel newItem = new LockStatusViewModel();
    
            // The try/finally returns IsLoading to false whether SetDefaults succeeds or throws.
            // On a throw, the half-built item is dropped and the exception reaches the caller.
            try
            {
                // IsLoading is set before any default is written, so every assignment in
                // SetDefaults happens while the flag is true.
                newItem.IsLoading = true;
                newItem.SetDefaults();
                // The return value is captured before finally runs, so the caller receives the
                // item with IsLoading already back to false.
                return newItem;
            }
            finally
            {
                newItem.IsLoading = false;
            }
        }
    
        /// <summary>
        /// Runs the base defaults, then gives both associations fresh empty collections.
        /// </summary>
        public override void SetDefaults()
        {
            // Base defaults run first, so the two assignments below come last and override any
            // value for Accounts or BankStatements that the base might set.
            base.SetDefaults();
            // Each call replaces the collection with a new empty one. Items in the previous
            // collection are not carried over, and code still holding the old reference keeps
            // seeing the old items.
            Accounts = new global::System.Collections.ObjectModel.ObservableCollection<global::SolreTro.Entities.ViewModel.AccountViewModel>();
            // Assigned through the property setter, like Accounts, so the change goes through
            // ChangeProperty under the name BankStatements.
            BankStatements = new global::System.Collections.ObjectModel.ObservableCollection<global::SolreTro.Financials.ViewModel.BankStatementViewModel>();
        }
    }
}
