namespace SolreTro.Documents.ViewModel {
	using System.ComponentModel.DataAnnotations;
	using SolreTro.Annotations.Attributes;
	using static SolreTro.Documents.ViewModel.Properties.Strings;

	/// <summary>
	/// Item Key View Model
	/// </summary>
	[In8UIClassDescription(ResourceName = nameof(ItemKey), ResourceType = typeof(Properties.Strings))]
	[In8UISingularName(ResourceName = nameof(ItemKey), ResourceType = typeof(Properties.Strings))]
	[In8UIPluralName(ResourceName = nameof(ItemKeys), ResourceType = typeof(Properties.Strings))]
	[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public partial class ItemKeyViewModel : DataTypes.ViewModel.ViewModelBase, IItemKey, DataTypes.IKeyedObjectBase {
		private IItemKeySettings itemKeySettings;
		private int serialNumber;

		/// <summary>
		/// Item Key Settings
		/// </summary>
		[In8UIPropertyLabel(ResourceName = nameof(ItemKeySetting), ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(ItemKeySetting), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(ItemKeySetting), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(ItemKeySetting), ResourceType = typeof(Properties.Strings))]
		[Display(
			Name = nameof(ItemKeySetting),
			ShortName = nameof(ItemKeySetting),
			Description = nameof(ItemKeySetting),
			Prompt = nameof(ItemKeySetting),
			GroupName = nameof(ResourceGroups.AddGroup),
			ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[LinkProperty(nameof(ItemKeySettingsLink))]
		[System.ComponentModel.Browsable(false)]
		public virtual IItemKeySettings ItemKeySettings {
			get {
				return itemKeySettings;
			}

			set {
				this.ChangeProperty(ref itemKeySettings, value);
			}
		}

		/// <summary>
		/// Serial Number
		/// </summary>
		[In8UIPropertyLabel(ResourceName = nameof(SerialNumber), ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(SerialNumber), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(SerialNumber), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(SerialNumber), ResourceType = typeof(Properties.Strings))]
		[Display(
			Name = nameof(SerialNumber),
			ShortName = nameof(SerialNumber),
			Description = nameof(SerialNumber),
			Prompt = nameof(SerialNumber),
			GroupName = nameof(ResourceGroups.AddGroup),
			ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[System.ComponentModel.Browsable(false)]
		public virtual int SerialNumber {
			get {
				return serialNumber;
			}

			set {
				this.ChangeProperty(ref serialNumber, value);
			}
		}

		/// <summary>
		/// Item Key Settings Link
		/// </summary>
		public virtual DataTypes.Link ItemKeySettingsLink { get; set; }
	}
}
