using SolreTro.Entities.ViewModel;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using System.Collections.Generic;
using System.ComponentModel;
using SolreTro.DataTypes.ViewModel;
using System.ComponentModel.DataAnnotations;
using SolreTro.DataTypes.Annotations;
using System.ComponentModel.DataAnnotations.Schema;
using SolreTro.Entities.ViewModel.Properties;

// Changes to this file may cause incorrect behavior and will be lost if
// the code is regenerated.

namespace SolreTro.Entities.ViewModel
{
	[SearchCategory(CategoryName="GPS Tracker")]
	[In8UIClassDescription(ResourceType = typeof(Strings), ResourceName = "resourceA7C41D8FE17E372182FFCA7E8C67B76B0C259A3199403474F4A2B30512F64468")]
	[In8UISingularName(ResourceType = typeof(Strings), ResourceName = "resourceA7C41D8FE17E372182FFCA7E8C67B76B0C259A3199403474F4A2B30512F64468")]
	[In8UIPluralName(ResourceType = typeof(Strings), ResourceName = "resource4A7308A59C3B9ED02A1D5AEC45AF79C061A5906604418A38150A8CBFB1D02612")]
	[In8UIClassCanvasObject(ShowOnCanvas = true)]
	[In8UIUserCreate(CanUserCreate = true)]
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
	public class GpsTrackerViewModel : ViewModelBase, IGpsTracker
	{
		#region Obnonor PropertiesEnd - DateTimeStart
		
		
		private IFuzzyDateTimeOffset dateTimeStart; 


		[In8UIRequired]
		[Required]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource8AFB0D6097871A9B834BBB0C42FD23D43E5A24EA92816323E19A3640253BBD38")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource8AFB0D6097871A9B834BBB0C42FD23D43E5A24EA92816323E19A3640253BBD38")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceB3210C5CB775317C9454841AD6396C093BCFAC7FB17E92A790EA937B3C784FD5")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource5068D529986BC0AB1422B812DA04557170168E42A921BCB52BCE85978F9D9969")]
        [Display(Name="resource8AFB0D6097871A9B834BBB0C42FD23D43E5A24EA92816323E19A3640253BBD38", ShortName="resource8AFB0D6097871A9B834BBB0C42FD23D43E5A24EA92816323E19A3640253BBD38", Description="resourceB3210C5CB775317C9454841AD6396C093BCFAC7FB17E92A790EA937B3C784FD5", Prompt="resource5068D529986BC0AB1422B812DA04557170168E42A921BCB52BCE85978F9D9969", ResourceType=typeof(Strings), GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]

		[In8UINestedValidation]

		[EagerLoad]
		[In8UIVisible]
		[Browsable(false)]
		[In8UIColumnPosition(1)]
		[In8UISequence(Sequence = 1, SequenceType = UISequenceType.Default)]
		[In8UIEditor("Obnonor.UIModule.FuzzyDateEditor")]
		[In8UIEditorParameter("ShouldAllowTime", "true")]
		[In8UIEditorParameter("ShowUnknownDateQualifiers", "true")]
		public virtual IFuzzyDateTimeOffset DateTimeStart
		{
			get { return dateTimeStart; }
			set
			{
                ChangeProperty(ref this.dateTimeStart,value, "DateTimeStart");
			}
		}
		#endregion

		#region Obnonor PropertiesEnd - TimelineFuzzyDateTimeOffset
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceE021717DB65D228AEF9449C9515DF150E562DF5D333A867B0AB5ABA250BC6A49")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E")]
        [Display(Name="resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ShortName="resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", Description="resourceE021717DB65D228AEF9449C9515DF150E562DF5D333A867B0AB5ABA250BC6A49", Prompt="resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ResourceType=typeof(Strings), GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]

		[DependentProperty("DateTimeStart")]

		[In8DoNotPersist]

		[In8UIVisible]
		[Browsable(false)]
		[MergableProperty(true)]
		[NotMapped]
		[ReadOnly(true)]
		public override IFuzzyDateTimeOffset TimelineFuzzyDateTimeOffset
		{
			get { return DateTimeStart; }
		}
		#endregion

		#region Obnonor PropertiesEnd - DateTimeEnd
		
		
		private IFuzzyDateTimeOffset dateTimeEnd; 


		[In8UIRequired]
		[Required]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resourceB1D5EDDAFF9C5DEF07E9F7F6E7BEFEF6792B84529F1027F2706589A5A40177C7")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resourceB1D5EDDAFF9C5DEF07E9F7F6E7BEFEF6792B84529F1027F2706589A5A40177C7")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceE4F69F3F60B3BA03020973833176E16BF36B617B40BDE1BC6895D13364A54C0A")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource40B37EDD727C7270EE400DC590C5AA1E8C29106F86BCEAD86EAB7BBABB9A76B5")]
        [Display(Name="resourceB1D5EDDAFF9C5DEF07E9F7F6E7BEFEF6792B84529F1027F2706589A5A40177C7", ShortName="resourceB1D5EDDAFF9C5DEF07E9F7F6E7BEFEF6792B84529F1027F2706589A5A40177C7", Description="resourceE4F69F3F60B3BA03020973833176E16BF36B617B40BDE1BC6895D13364A54C0A", Prompt="resource40B37EDD727C7270EE400DC590C5AA1E8C29106F86BCEAD86EAB7BBABB9A76B5", ResourceType=typeof(Strings), GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]

		[In8UINestedValidation]

		[EagerLoad]
		[In8UIVisible]
		[Browsable(false)]
		[In8UIColumnPosition(1)]
		[In8UISequence(Sequence = 2, SequenceType = UISequenceType.Default)]
		[In8UIEditor("Obnonor.UIModule.FuzzyDateEditor")]
		[In8UIEditorParameter("ShouldAllowTime", "true")]
		[In8UIEditorParameter("ShowUnknownDateQualifiers", "true")]
		public virtual IFuzzyDateTimeOffset DateTimeEnd
		{
			get { return dateTimeEnd; }
			set
			{
                ChangeProperty(ref this.dateTimeEnd,value, "DateTimeEnd");
			}
		}
		#endregion

		#region Obnonor PropertiesEnd - DisplayDescription
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0")]
        [Display(Name="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description="resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", Prompt="resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType=typeof(Strings), GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]

		[DependentProperty("DateTimeStart")]

		[In8UIVisible]
		[Browsable(false)]
		[MergableProperty(true)]
		[In8UICasing(CasingType = StringCasingType.Default)]
		[ReadOnly(true)]
		public override string DisplayDescription
		{
			get { return this.DateTimeStart.ToString(); }
		}
		#endregion

		#region Obnonor PropertiesEnd - DetailDescription
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27")]
        [Display(Name="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description="resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", Prompt="resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType=typeof(Strings), GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]

		[In8UIVisible]
		[Browsable(false)]
		[MergableProperty(true)]
		[In8UICasing(CasingType = StringCasingType.Default)]
		[ReadOnly(true)]
		public override string DetailDescription
		{
			get 
			{
				return string.Empty  ;
			}
		}
		#endregion

		#region Obnonor PropertiesEnd - GpsTrackerPlacedOn
		private IGpsEntity gpsTrackerPlacedOn; 


		[SolreTro.Annotations.Attributes.Association("GpsTracker", null, null, IsForeignKey=true)]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resourceA30F70F1111EB834ACA92CD5771EABE4316085413C403E76D8B5EF0523A1825A")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resourceA30F70F1111EB834ACA92CD5771EABE4316085413C403E76D8B5EF0523A1825A")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceA30F70F1111EB834ACA92CD5771EABE4316085413C403E76D8B5EF0523A1825A")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resourceA30F70F1111EB834ACA92CD5771EABE4316085413C403E76D8B5EF0523A1825A")]
        [Display(Name="resourceA30F70F1111EB834ACA92CD5771EABE4316085413C403E76D8B5EF0523A1825A", ShortName="resourceA30F70F1111EB834ACA92CD5771EABE4316085413C403E76D8B5EF0523A1825A", Description="resourceA30F70F1111EB834ACA92CD5771EABE4316085413C403E76D8B5EF0523A1825A", Prompt="resourceA30F70F1111EB834ACA92CD5771EABE4316085413C403E76D8B5EF0523A1825A", ResourceType=typeof(Strings), GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]

		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("GpsTrackerPlacedOnLink")]
		public virtual IGpsEntity GpsTrackerPlacedOn
		{
			get { return gpsTrackerPlacedOn; }
			set
			{
                ChangeProperty(ref this.gpsTrackerPlacedOn,value, "GpsTrackerPlacedOn");
			}
		}

		[SourceProperty("GpsTrackerPlacedOn")]
		public virtual Link GpsTrackerPlacedOnLink { get; set; }

		#endregion

		#region Obnonor PropertiesEnd - GpsTrackerItemDetails
		
		
		private System.Collections.Generic.ICollection<IGpsTrackerItemDetail> gpsTrackerItemDetails; 


		[SolreTro.Annotations.Attributes.Association("GpsTrackerItemDetail", null, null)]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resourceDE3EC9347BD171177C320E5C01981A36BF9472002824C34A739120DDFAE19EE9")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resourceDE3EC9347BD171177C320E5C01981A36BF9472002824C34A739120DDFAE19EE9")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceDE3EC9347BD171177C320E5C01981A36BF9472002824C34A739120DDFAE19EE9")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resourceDE3EC9347BD171177C320E5C01981A36BF9472002824C34A739120DDFAE19EE9")]
        [Display(Name="resourceDE3EC9347BD171177C320E5C01981A36BF9472002824C34A739120DDFAE19EE9", ShortName="resourceDE3EC9347BD171177C320E5C01981A36BF9472002824C34A739120DDFAE19EE9", Description="resourceDE3EC9347BD171177C320E5C01981A36BF9472002824C34A739120DDFAE19EE9", Prompt="resourceDE3EC9347BD171177C320E5C01981A36BF9472002824C34A739120DDFAE19EE9", ResourceType=typeof(Strings), GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]

		[Relationship(RelationshipTypeObject1=RelationshipType.OneToMany, RelationshipTypeObject2=RelationshipType.ZeroToMany, RelationshipTypesLocked=true)]

		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("GpsTrackerItemDetailLinks")]
		public virtual System.Collections.Generic.ICollection<IGpsTrackerItemDetail> GpsTrackerItemDetails
		{
			get { return gpsTrackerItemDetails; }
			set
			{
                ChangeProperty(ref this.gpsTrackerItemDetails,value, "GpsTrackerItemDetails");
			}
		}

		[SourceProperty("GpsTrackerItemDetails")]
		public virtual Links GpsTrackerItemDetailLinks { get; set; }

		#endregion

		#region Obnonor PropertiesEnd - GpsTrackerType
		
		
		private IGpsTrackerType gpsTrackerType; 


		[SolreTro.Annotations.Attributes.Association("GpsTracker", null, null, IsForeignKey=true)]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resourceFC29920CAB065DBED96D1632F585EF21C7EDAB76659B9313DD3FE54852FA4BAA")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resourceFC29920CAB065DBED96D1632F585EF21C7EDAB76659B9313DD3FE54852FA4BAA")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceFC29920CAB065DBED96D1632F585EF21C7EDAB76659B9313DD3FE54852FA4BAA")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resourceFC29920CAB065DBED96D1632F585EF21C7EDAB76659B9313DD3FE54852FA4BAA")]
        [Display(Name="resourceFC29920CAB065DBED96D1632F585EF21C7EDAB76659B9313DD3FE54852FA4BAA", ShortName="resourceFC29920CAB065DBED96D1632F585EF21C7EDAB76659B9313DD3FE54852FA4BAA", Description="resourceFC29920CAB065DBED96D1632F585EF21C7EDAB76659B9313DD3FE54852FA4BAA", Prompt="resourceFC29920CAB065DBED96D1632F585EF21C7EDAB76659B9313DD3FE54852FA4BAA", ResourceType=typeof(Strings), GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]

		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("GpsTrackerTypeLink")]
		public virtual IGpsTrackerType GpsTrackerType
		{
			get { return gpsTrackerType; }
			set
			{
                ChangeProperty(ref this.gpsTrackerType,value, "GpsTrackerType");
			}
		}

		[SourceProperty("GpsTrackerType")]
		public virtual Link GpsTrackerTypeLink { get; set; }

		#endregion

		/// <summary>
		///  Create an instance of the view model and apply any defaults
		/// </summary>
		public static GpsTrackerViewModel CreateWithDefaults()
		{
			GpsTrackerViewModel defaultCreator = new GpsTrackerViewModel();

			try
			{
				defaultCreator.IsLoading = true;
				defaultCreator.SetDefaults();
				return defaultCreator;
			}
			finally
			{
				defaultCreator.IsLoading = false;
			}
		}
		/// <summary>
		/// Override Defaults to precreate collections and Views 
		/// </summary>
		public override void SetDefaults()
		{
			base.SetDefaults();
			GpsTrackerItemDetails = new System.Collections.ObjectModel.ObservableCollection<IGpsTrackerItemDetail>();
			DateTimeEnd = FuzzyDateTimeOffset.CreateWithDefaults();
			DateTimeEnd.DateQualifier = SolreTro.DataTypes.FuzzyDateTimeOffsetQualifier.On;
			DateTimeStart = FuzzyDateTimeOffset.CreateWithDefaults();
			DateTimeStart.DateQualifier = SolreTro.DataTypes.FuzzyDateTimeOffsetQualifier.On;
		}
		/// <summary>
		/// If necessary call Refresh display
		/// </summary>
		/// <param name="propertyName"> name of the property changed</param>
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			if(propertyName=="DateTimeStart")
			{
					this.RaisePropertyChanged("DisplayDescription");
					this.RaisePropertyChanged("TimelineFuzzyDateTimeOffset");
			}
		}}
}
