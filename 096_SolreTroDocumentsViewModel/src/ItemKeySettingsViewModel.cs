#region Usings

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Globalization;

using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Documents.ViewModel.Properties;

#endregion

namespace SolreTro.Documents.ViewModel
{
	/// <summary>
	/// View model for using a item key settings.
	/// </summary>
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	[In8UIClassDescription(ResourceName = nameof(Strings.resource911DB8DF5B92161954DBBE8C8B555BE3FCAD05D833A9F6BE8FE5B721502F760B), ResourceType = typeof(Strings))]
	[In8UIPluralName(ResourceName = nameof(Strings.resource40B55176AEA7B8B5C79B6DAE42D5A9E25A695E588C381989A2DAB191566CAC51), ResourceType = typeof(Strings))]
	[In8UISingularName(ResourceName = nameof(Strings.resource911DB8DF5B92161954DBBE8C8B555BE3FCAD05D833A9F6BE8FE5B721502F760B), ResourceType = typeof(Strings))]
	public class ItemKeySettingsViewModel : ViewModelBase, IItemKeySettings, IKeyedObjectBase
	{
		private bool allowTemporaryItemKey;

		private bool isLocked;

		private int numberOfDigits;

		private string prefix;

		private int startingNumber;

		private string suffix;

		private string temporaryPrefix;

		private string temporarySuffix;

		private bool isNumberofDigitsReadonly;

		private bool isStartingNumberReadonly;

		private bool isSuffixReadonly;

		private bool isPrefixReadonly;

		#region Properties

		/// <summary>
		/// Gets or sets a value indicating whether allow temporary item key.
		/// </summary>
		[Display(Name = nameof(Strings.resourceDF0416CE1A51EC90D6ADA3C4C987ABB013B9CF0D863741C8017999F47ABF66A3), ShortName = nameof(Strings.resourceDF0416CE1A51EC90D6ADA3C4C987ABB013B9CF0D863741C8017999F47ABF66A3), Description = nameof(Strings.resourceDF0416CE1A51EC90D6ADA3C4C987ABB013B9CF0D863741C8017999F47ABF66A3), Prompt = nameof(Strings.resourceDF0416CE1A51EC90D6ADA3C4C987ABB013B9CF0D863741C8017999F47ABF66A3), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resourceDF0416CE1A51EC90D6ADA3C4C987ABB013B9CF0D863741C8017999F47ABF66A3), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resourceDF0416CE1A51EC90D6ADA3C4C987ABB013B9CF0D863741C8017999F47ABF66A3), ResourceType = typeof(Strings))]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resourceDF0416CE1A51EC90D6ADA3C4C987ABB013B9CF0D863741C8017999F47ABF66A3), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceDF0416CE1A51EC90D6ADA3C4C987ABB013B9CF0D863741C8017999F47ABF66A3), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		public virtual bool AllowTemporaryItemKey
		{
			get => this.allowTemporaryItemKey;

			set
			{
				if (this.allowTemporaryItemKey != value)
				{
					this.ChangeProperty(ref this.allowTemporaryItemKey, value, nameof(this.AllowTemporaryItemKey));
				}
			}
		}

		[DependentProperty(nameof(Prefix))]
		[Display(Name = nameof(Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), ShortName = nameof(Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), Description = nameof(Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), Prompt = nameof(Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), ResourceType = typeof(Strings))]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[In8UICasing(CasingType = StringCasingType.None)]
		[ReadOnly(true)]
		public override string DetailDescription => this.Prefix;

		[DependentProperty(nameof(Prefix))]
		[DependentProperty(nameof(NumberOfDigits))]
		[DependentProperty(nameof(Suffix))]
		[DependentProperty(nameof(StartingNumber))]
		[Display(Name = nameof(Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), ShortName = nameof(Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), Description = nameof(Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), Prompt = nameof(Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), ResourceType = typeof(Strings))]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[In8UICasing(CasingType = StringCasingType.None)]
		[ReadOnly(true)]
		public override string DisplayDescription => this.Preview;

		/// <summary>
		/// Gets or sets a value indicating whether is locked.
		/// </summary>
		[Display(Name = nameof(Strings.resourceD09D166809FC4D68AEEF68EECF6E31CFEE1035CE332390EBBF4C6BB8936C279A), ShortName = nameof(Strings.resourceD09D166809FC4D68AEEF68EECF6E31CFEE1035CE332390EBBF4C6BB8936C279A), Description = nameof(Strings.resourceD09D166809FC4D68AEEF68EECF6E31CFEE1035CE332390EBBF4C6BB8936C279A), Prompt = nameof(Strings.resourceD09D166809FC4D68AEEF68EECF6E31CFEE1035CE332390EBBF4C6BB8936C279A), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resourceD09D166809FC4D68AEEF68EECF6E31CFEE1035CE332390EBBF4C6BB8936C279A), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resourceD09D166809FC4D68AEEF68EECF6E31CFEE1035CE332390EBBF4C6BB8936C279A), ResourceType = typeof(Strings))]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resourceD09D166809FC4D68AEEF68EECF6E31CFEE1035CE332390EBBF4C6BB8936C279A), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceD09D166809FC4D68AEEF68EECF6E31CFEE1035CE332390EBBF4C6BB8936C279A), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		public virtual bool IsLocked
		{
			get => this.isLocked;

			set
			{
				if (this.isLocked != value)
				{
					this.ChangeProperty(ref this.isLocked, value, nameof(this.IsLocked));
				}
			}
		}

		/// <summary>
		/// Gets or sets the number of digits.
		/// </summary>
		[Display(Name = nameof(Strings.resourceD384845C54B94037815E251046188CC197FF38A59E96D16C93EF47750605F570), ShortName = nameof(Strings.resourceD384845C54B94037815E251046188CC197FF38A59E96D16C93EF47750605F570), Description = nameof(Strings.resourceD384845C54B94037815E251046188CC197FF38A59E96D16C93EF47750605F570), Prompt = nameof(Strings.resourceD384845C54B94037815E251046188CC197FF38A59E96D16C93EF47750605F570), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resourceD384845C54B94037815E251046188CC197FF38A59E96D16C93EF47750605F570), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resourceD384845C54B94037815E251046188CC197FF38A59E96D16C93EF47750605F570), ResourceType = typeof(Strings))]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resourceD384845C54B94037815E251046188CC197FF38A59E96D16C93EF47750605F570), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceD384845C54B94037815E251046188CC197FF38A59E96D16C93EF47750605F570), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		public virtual int NumberOfDigits
		{
			get => this.numberOfDigits;

			set
			{
				if (this.numberOfDigits != value)
				{
					this.ChangeProperty(ref this.numberOfDigits, value, nameof(this.NumberOfDigits));
				}
			}
		}

		/// <summary>
		/// Gets or sets the prefix.
		/// </summary>
		[In8UIColumnPosition(1)]
		[In8UIRequired]
		[Required]
		[StringLength(50)]
		[Display(Name = nameof(Strings.resource74FEAC5EB8D98C340FA0F81F7E684D5E240BD78A64AA10C8014E317DFB0011E6), ShortName = nameof(Strings.resource74FEAC5EB8D98C340FA0F81F7E684D5E240BD78A64AA10C8014E317DFB0011E6), Description = nameof(Strings.resource74FEAC5EB8D98C340FA0F81F7E684D5E240BD78A64AA10C8014E317DFB0011E6), Prompt = nameof(Strings.resource74FEAC5EB8D98C340FA0F81F7E684D5E240BD78A64AA10C8014E317DFB0011E6), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resource74FEAC5EB8D98C340FA0F81F7E684D5E240BD78A64AA10C8014E317DFB0011E6), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resource74FEAC5EB8D98C340FA0F81F7E684D5E240BD78A64AA10C8014E317DFB0011E6), ResourceType = typeof(Strings))]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resource74FEAC5EB8D98C340FA0F81F7E684D5E240BD78A64AA10C8014E317DFB0011E6), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resource74FEAC5EB8D98C340FA0F81F7E684D5E240BD78A64AA10C8014E317DFB0011E6), ResourceType = typeof(Strings))]
		[In8UIStringLengthValidation(50)]
		[In8UICasing(CasingType = StringCasingType.None)]
		[In8UIVisible]
		[Browsable(false)]
		public virtual string Prefix
		{
			get => this.prefix;

			set
			{
				if (this.prefix != value)
				{
					this.ChangeProperty(ref this.prefix, value, nameof(this.Prefix));
				}
			}
		}

		/// <summary>
		/// Gets the preview of the item key.
		/// </summary>
		[DependentProperty(nameof(Prefix))]
		[DependentProperty(nameof(NumberOfDigits))]
		[DependentProperty(nameof(Suffix))]
		[DependentProperty(nameof(StartingNumber))]
		[Display(Name = nameof(Strings.resource324B134F57C70C729AE3DC4D298BB451656717D70523E942C1CE667B8024EA07), ShortName = nameof(Strings.resource324B134F57C70C729AE3DC4D298BB451656717D70523E942C1CE667B8024EA07), Description = nameof(Strings.resource324B134F57C70C729AE3DC4D298BB451656717D70523E942C1CE667B8024EA07), Prompt = nameof(Strings.resource324B134F57C70C729AE3DC4D298BB451656717D70523E942C1CE667B8024EA07), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resource324B134F57C70C729AE3DC4D298BB451656717D70523E942C1CE667B8024EA07), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resource324B134F57C70C729AE3DC4D298BB451656717D70523E942C1CE667B8024EA07), ResourceType = typeof(Strings))]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resource324B134F57C70C729AE3DC4D298BB451656717D70523E942C1CE667B8024EA07), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resource324B134F57C70C729AE3DC4D298BB451656717D70523E942C1CE667B8024EA07), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[In8UICasing(CasingType = StringCasingType.None)]
		[ReadOnly(true)]
		public virtual string Preview => !string.IsNullOrWhiteSpace(this.Prefix) ?
			string.Format(
				$"{{0}}{{1:D{this.NumberOfDigits}}}{{2}}",
				this.Prefix,
				this.StartingNumber,
				this.Suffix) : Strings.resource2546C17C946A21344C95B988CD0A87578C8EF442FEF75ED514AC60BAAB20ABEC;

		/// <summary>
		/// Gets or sets the starting number.
		/// </summary>
		[In8UIRequired]
		[Required]
		[Display(Name = nameof(Strings.resource7394D322AB3C084ED01CF3D71A736A80077B276F83FA255729EA2268D7891AD5), ShortName = nameof(Strings.resource7394D322AB3C084ED01CF3D71A736A80077B276F83FA255729EA2268D7891AD5), Description = nameof(Strings.resource7394D322AB3C084ED01CF3D71A736A80077B276F83FA255729EA2268D7891AD5), Prompt = nameof(Strings.resource7394D322AB3C084ED01CF3D71A736A80077B276F83FA255729EA2268D7891AD5), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resource7394D322AB3C084ED01CF3D71A736A80077B276F83FA255729EA2268D7891AD5), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resource7394D322AB3C084ED01CF3D71A736A80077B276F83FA255729EA2268D7891AD5), ResourceType = typeof(Strings))]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resource7394D322AB3C084ED01CF3D71A736A80077B276F83FA255729EA2268D7891AD5), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resource7394D322AB3C084ED01CF3D71A736A80077B276F83FA255729EA2268D7891AD5), ResourceType = typeof(Strings))]
		[In8UIColumnPosition(3)]
		[In8UIVisible]
		[Browsable(false)]
		public virtual int StartingNumber
		{
			get => this.startingNumber;

			set
			{
				if (this.startingNumber != value)
				{
					this.ChangeProperty(ref this.startingNumber, value, nameof(this.StartingNumber));
				}
			}
		}

		/// <summary>
		/// Gets or sets the suffix.
		/// </summary>
		[Display(Name = nameof(Strings.resource0407BCFEA10AD9D4A1687BA94AC7AA6DD365A9ED6EE366627411ABBBC80A32B4), ShortName = nameof(Strings.resource0407BCFEA10AD9D4A1687BA94AC7AA6DD365A9ED6EE366627411ABBBC80A32B4), Description = nameof(Strings.resource0407BCFEA10AD9D4A1687BA94AC7AA6DD365A9ED6EE366627411ABBBC80A32B4), Prompt = nameof(Strings.resource0407BCFEA10AD9D4A1687BA94AC7AA6DD365A9ED6EE366627411ABBBC80A32B4), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resource0407BCFEA10AD9D4A1687BA94AC7AA6DD365A9ED6EE366627411ABBBC80A32B4), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resource0407BCFEA10AD9D4A1687BA94AC7AA6DD365A9ED6EE366627411ABBBC80A32B4), ResourceType = typeof(Strings))]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resource0407BCFEA10AD9D4A1687BA94AC7AA6DD365A9ED6EE366627411ABBBC80A32B4), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resource0407BCFEA10AD9D4A1687BA94AC7AA6DD365A9ED6EE366627411ABBBC80A32B4), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[In8UICasing(CasingType = StringCasingType.None)]
		public virtual string Suffix
		{
			get => this.suffix;

			set
			{
				if (this.suffix != value)
				{
					this.ChangeProperty(ref this.suffix, value, nameof(this.Suffix));
				}
			}
		}

		/// <summary>
		/// Gets or sets the temporary prefix.
		/// </summary>
		[Display(Name = nameof(Strings.resourceFB6CB6B4A0FFDA38A0DF933EC53854AD88363E9E286849182DFAE725A6D8D51E), ShortName = nameof(Strings.resourceFB6CB6B4A0FFDA38A0DF933EC53854AD88363E9E286849182DFAE725A6D8D51E), Description = nameof(Strings.resourceFB6CB6B4A0FFDA38A0DF933EC53854AD88363E9E286849182DFAE725A6D8D51E), Prompt = nameof(Strings.resourceFB6CB6B4A0FFDA38A0DF933EC53854AD88363E9E286849182DFAE725A6D8D51E), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resourceFB6CB6B4A0FFDA38A0DF933EC53854AD88363E9E286849182DFAE725A6D8D51E), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resourceFB6CB6B4A0FFDA38A0DF933EC53854AD88363E9E286849182DFAE725A6D8D51E), ResourceType = typeof(Strings))]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resourceFB6CB6B4A0FFDA38A0DF933EC53854AD88363E9E286849182DFAE725A6D8D51E), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceFB6CB6B4A0FFDA38A0DF933EC53854AD88363E9E286849182DFAE725A6D8D51E), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[In8UICasing(CasingType = StringCasingType.None)]
		public virtual string TemporaryPrefix
		{
			get => this.temporaryPrefix;

			set
			{
				if (this.temporaryPrefix != value)
				{
					this.ChangeProperty(ref this.temporaryPrefix, value, nameof(this.TemporaryPrefix));
				}
			}
		}

		/// <summary>
		/// Gets or sets the temporary suffix.
		/// </summary>
		[Display(Name = nameof(Strings.resource22D8A1651BA653B22C0501F74ECBA5220B71D1C1763B2E55DC9BAAAE9FAF1CD2), ShortName = nameof(Strings.resource22D8A1651BA653B22C0501F74ECBA5220B71D1C1763B2E55DC9BAAAE9FAF1CD2), Description = nameof(Strings.resource22D8A1651BA653B22C0501F74ECBA5220B71D1C1763B2E55DC9BAAAE9FAF1CD2), Prompt = nameof(Strings.resource22D8A1651BA653B22C0501F74ECBA5220B71D1C1763B2E55DC9BAAAE9FAF1CD2), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resource22D8A1651BA653B22C0501F74ECBA5220B71D1C1763B2E55DC9BAAAE9FAF1CD2), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resource22D8A1651BA653B22C0501F74ECBA5220B71D1C1763B2E55DC9BAAAE9FAF1CD2), ResourceType = typeof(Strings))]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resource22D8A1651BA653B22C0501F74ECBA5220B71D1C1763B2E55DC9BAAAE9FAF1CD2), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resource22D8A1651BA653B22C0501F74ECBA5220B71D1C1763B2E55DC9BAAAE9FAF1CD2), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[In8UICasing(CasingType = StringCasingType.None)]
		public virtual string TemporarySuffix
		{
			get => this.temporarySuffix;

			set
			{
				if (this.temporarySuffix != value)
				{
					this.ChangeProperty(ref this.temporarySuffix, value, nameof(this.TemporarySuffix));
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether is numberof digits readonly.
		/// </summary>
		[Display(Name = nameof(Strings.resource4763E9B4272F91686159326A88A4F77A93957A659734487DD2D4918370A32446), ShortName = nameof(Strings.resource4763E9B4272F91686159326A88A4F77A93957A659734487DD2D4918370A32446), Description = nameof(Strings.resource4763E9B4272F91686159326A88A4F77A93957A659734487DD2D4918370A32446), Prompt = nameof(Strings.resource4763E9B4272F91686159326A88A4F77A93957A659734487DD2D4918370A32446), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resource4763E9B4272F91686159326A88A4F77A93957A659734487DD2D4918370A32446), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resource4763E9B4272F91686159326A88A4F77A93957A659734487DD2D4918370A32446), ResourceType = typeof(Strings))]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resource4763E9B4272F91686159326A88A4F77A93957A659734487DD2D4918370A32446), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resource4763E9B4272F91686159326A88A4F77A93957A659734487DD2D4918370A32446), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		public virtual bool IsNumberofDigitsReadonly
		{
			get => this.isNumberofDigitsReadonly;

			set
			{
				if (this.isNumberofDigitsReadonly != value)
				{
					this.ChangeProperty(ref this.isNumberofDigitsReadonly, value, nameof(this.IsNumberofDigitsReadonly));
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether is starting number readonly.
		/// </summary>
		[Display(Name = nameof(Strings.resource540DC61B937AE6A00851EE3C860BCDF333E6F5D3E2A33FA709C1F0B1A2739F27), ShortName = nameof(Strings.resource540DC61B937AE6A00851EE3C860BCDF333E6F5D3E2A33FA709C1F0B1A2739F27), Description = nameof(Strings.resource540DC61B937AE6A00851EE3C860BCDF333E6F5D3E2A33FA709C1F0B1A2739F27), Prompt = nameof(Strings.resource540DC61B937AE6A00851EE3C860BCDF333E6F5D3E2A33FA709C1F0B1A2739F27), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resource540DC61B937AE6A00851EE3C860BCDF333E6F5D3E2A33FA709C1F0B1A2739F27), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resource540DC61B937AE6A00851EE3C860BCDF333E6F5D3E2A33FA709C1F0B1A2739F27), ResourceType = typeof(Strings))]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resource540DC61B937AE6A00851EE3C860BCDF333E6F5D3E2A33FA709C1F0B1A2739F27), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resource540DC61B937AE6A00851EE3C860BCDF333E6F5D3E2A33FA709C1F0B1A2739F27), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		public virtual bool IsStartingNumberReadonly
		{
			get => this.isStartingNumberReadonly;

			set
			{
				if (this.isStartingNumberReadonly != value)
				{
					this.ChangeProperty(ref this.isStartingNumberReadonly, value, nameof(this.IsStartingNumberReadonly));
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether is suffix readonly.
		/// </summary>
		[Display(Name = nameof(Strings.resource3D58D0E50F20671CDBBE6CCBAF6816150CACB6ACE6E52AA477D0629DB23C25ED), ShortName = nameof(Strings.resource3D58D0E50F20671CDBBE6CCBAF6816150CACB6ACE6E52AA477D0629DB23C25ED), Description = nameof(Strings.resource3D58D0E50F20671CDBBE6CCBAF6816150CACB6ACE6E52AA477D0629DB23C25ED), Prompt = nameof(Strings.resource3D58D0E50F20671CDBBE6CCBAF6816150CACB6ACE6E52AA477D0629DB23C25ED), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resource3D58D0E50F20671CDBBE6CCBAF6816150CACB6ACE6E52AA477D0629DB23C25ED), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resource3D58D0E50F20671CDBBE6CCBAF6816150CACB6ACE6E52AA477D0629DB23C25ED), ResourceType = typeof(Strings))]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resource3D58D0E50F20671CDBBE6CCBAF6816150CACB6ACE6E52AA477D0629DB23C25ED), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resource3D58D0E50F20671CDBBE6CCBAF6816150CACB6ACE6E52AA477D0629DB23C25ED), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		public virtual bool IsSuffixReadonly
		{
			get => this.isSuffixReadonly;

			set
			{
				if (this.isSuffixReadonly != value)
				{
					this.ChangeProperty(ref this.isSuffixReadonly, value, nameof(this.IsSuffixReadonly));
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether is prefix readonly.
		/// </summary>
		[Display(Name = nameof(Strings.resource10D32B3C61EE4494454BECAC5D1832619B717873B458E80B993A49B4648840C0), ShortName = nameof(Strings.resource10D32B3C61EE4494454BECAC5D1832619B717873B458E80B993A49B4648840C0), Description = nameof(Strings.resource10D32B3C61EE4494454BECAC5D1832619B717873B458E80B993A49B4648840C0), Prompt = nameof(Strings.resource10D32B3C61EE4494454BECAC5D1832619B717873B458E80B993A49B4648840C0), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resource10D32B3C61EE4494454BECAC5D1832619B717873B458E80B993A49B4648840C0), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resource10D32B3C61EE4494454BECAC5D1832619B717873B458E80B993A49B4648840C0), ResourceType = typeof(Strings))]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resource10D32B3C61EE4494454BECAC5D1832619B717873B458E80B993A49B4648840C0), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resource10D32B3C61EE4494454BECAC5D1832619B717873B458E80B993A49B4648840C0), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		public virtual bool IsPrefixReadonly
		{
			get => this.isPrefixReadonly;

			set
			{
				if (this.isPrefixReadonly != value)
				{
					this.ChangeProperty(ref this.isPrefixReadonly, value, nameof(this.IsPrefixReadonly));
				}
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Create the another instance with default property values.
		/// </summary>
		/// <returns>
		/// Another instance with default values.
		/// </returns>
		public static ItemKeySettingsViewModel CreateWithDefaults()
		{
			ItemKeySettingsViewModel instance = new ItemKeySettingsViewModel();

			try
			{
				instance.IsLoading = true;

				instance.SetDefaults();

				return instance;
			}
			finally
			{
				instance.IsLoading = false;
			}
		}

		/// <summary>
		/// Sets the current values to the defaults.
		/// </summary>
		public override void SetDefaults()
		{
			base.SetDefaults();

			this.NumberOfDigits = 5;
			this.StartingNumber = 1;
		}

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>
		/// A string that represents the current object.
		/// </returns>
		public override string ToString() => this.DisplayDescription;

		/// <summary>
		/// Copies values from one item key setting to new item key setting.
		/// </summary>
		/// <param name="oldItemKeySettings">The old item key settings.</param>
		/// <param name="newItemKeySettings">The new item key settings.</param>
		public static void CopyValues(IItemKeySettings oldItemKeySettings, IItemKeySettings newItemKeySettings)
		{
			if (oldItemKeySettings is not null && newItemKeySettings is not null)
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

		/// <summary>
		/// Trims the starting number.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <returns>The starting number.</returns>
		private int TrimStartingNumber(int value)
		{
			string startingNumber = Convert.ToString(value, CultureInfo.InvariantCulture);

			if (this.NumberOfDigits > 0 && startingNumber.Length > this.NumberOfDigits)
			{
				startingNumber = startingNumber.Substring(0, this.NumberOfDigits);
			}

			return int.Parse(startingNumber);
		}

		/// <inheritdoc />
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);

			switch (propertyName)
			{
				case nameof(this.NumberOfDigits):
					this.RaisePropertyChanged(nameof(this.DisplayDescription));

					this.RaisePropertyChanged(nameof(this.Preview));

					break;

				case nameof(this.Prefix):
					this.RaisePropertyChanged(nameof(this.DetailDescription));

					this.RaisePropertyChanged(nameof(this.DisplayDescription));

					this.RaisePropertyChanged(nameof(this.Preview));

					break;

				case nameof(this.StartingNumber):
					this.RaisePropertyChanged(nameof(this.DisplayDescription));

					this.RaisePropertyChanged(nameof(this.Preview));

					break;

				case nameof(this.Suffix):
					this.RaisePropertyChanged(nameof(this.DisplayDescription));

					this.RaisePropertyChanged(nameof(this.Preview));

					break;
			}

			if (propertyName == nameof(this.NumberOfDigits) && this.StartingNumber > 0)
			{
				this.StartingNumber = this.TrimStartingNumber(this.StartingNumber);
			}
		}

		#endregion
	}
}
