using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.Reports.ViewModel
{
	/// <summary>View model for Report generations</summary>
	[In8UIClassDescription(ResourceName = nameof(Properties.Strings.resource088206921AFC5AC79F9A8DC02857E08CAA0C9852991B2032845C587150367FD4), ResourceType = typeof(Properties.Strings))]
	[In8UISingularName(ResourceName = nameof(Properties.Strings.resource088206921AFC5AC79F9A8DC02857E08CAA0C9852991B2032845C587150367FD4), ResourceType = typeof(Properties.Strings))]
	[In8UIPluralName(ResourceName = nameof(Properties.Strings.resourceBD63C4EAE2EE35190DDECB91331BF5E90DC6C66DA6F0BB622965F15918214BBD), ResourceType = typeof(Properties.Strings))]
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class ReportGenerationViewModel : ViewModelBase, IReportGeneration, IKeyedObjectBase
	{
		private string primaryBlobUri;
		private string linkedReportBlobUri;
		private string reportType;
		private DateTimeOffset creationTime;
		private IReport report;
		private ICollection<IExport> exports;
		private ICollection<SolreTro.DataTypes.INamedParameter> namedParameters;
		
		/// <summary>Label for the primary report blob</summary>
		[In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resourceDDDEB39E0E0B7E5F1EC069480BFDC7E2FBD8BAAFDA02B52F47B94F200F6882FA), ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resourceDDDEB39E0E0B7E5F1EC069480BFDC7E2FBD8BAAFDA02B52F47B94F200F6882FA), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resourceDDDEB39E0E0B7E5F1EC069480BFDC7E2FBD8BAAFDA02B52F47B94F200F6882FA), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resourceDDDEB39E0E0B7E5F1EC069480BFDC7E2FBD8BAAFDA02B52F47B94F200F6882FA), ResourceType = typeof(Properties.Strings))]
		[Display(Name = nameof(Properties.Strings.resourceDDDEB39E0E0B7E5F1EC069480BFDC7E2FBD8BAAFDA02B52F47B94F200F6882FA), ShortName = nameof(Properties.Strings.resourceDDDEB39E0E0B7E5F1EC069480BFDC7E2FBD8BAAFDA02B52F47B94F200F6882FA), Description = nameof(Properties.Strings.resourceDDDEB39E0E0B7E5F1EC069480BFDC7E2FBD8BAAFDA02B52F47B94F200F6882FA), Prompt = nameof(Properties.Strings.resourceDDDEB39E0E0B7E5F1EC069480BFDC7E2FBD8BAAFDA02B52F47B94F200F6882FA), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[In8UICasing(CasingType = StringCasingType.NoChange)]
		public virtual string PrimaryBlobUri
		{
			get { return primaryBlobUri; }
			set { ChangeProperty(ref primaryBlobUri, value); }
		}

		/// <summary>Label for the linked report blob</summary>
		[In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource869A1EC9A9EB124F289D16DB0CC6B1D6258A140DBC09A9BDE4F37AC854673640), ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource869A1EC9A9EB124F289D16DB0CC6B1D6258A140DBC09A9BDE4F37AC854673640), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource869A1EC9A9EB124F289D16DB0CC6B1D6258A140DBC09A9BDE4F37AC854673640), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource869A1EC9A9EB124F289D16DB0CC6B1D6258A140DBC09A9BDE4F37AC854673640), ResourceType = typeof(Properties.Strings))]
		[Display(Name = nameof(Properties.Strings.resource869A1EC9A9EB124F289D16DB0CC6B1D6258A140DBC09A9BDE4F37AC854673640), ShortName = nameof(Properties.Strings.resource869A1EC9A9EB124F289D16DB0CC6B1D6258A140DBC09A9BDE4F37AC854673640), Description = nameof(Properties.Strings.resource869A1EC9A9EB124F289D16DB0CC6B1D6258A140DBC09A9BDE4F37AC854673640), Prompt = nameof(Properties.Strings.resource869A1EC9A9EB124F289D16DB0CC6B1D6258A140DBC09A9BDE4F37AC854673640), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[In8UICasing(CasingType = StringCasingType.NoChange)]
		public virtual string LinkedReportBlobUri
		{
			get { return linkedReportBlobUri; }
			set { ChangeProperty(ref linkedReportBlobUri, value); }
		}

		/// <summary>Label for the report type</summary>
		[In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource7BCCCD840781998AF7276DC207455E38A3880E7A80BAA8C8349F83D42FF4B268), ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource7BCCCD840781998AF7276DC207455E38A3880E7A80BAA8C8349F83D42FF4B268), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource7BCCCD840781998AF7276DC207455E38A3880E7A80BAA8C8349F83D42FF4B268), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource7BCCCD840781998AF7276DC207455E38A3880E7A80BAA8C8349F83D42FF4B268), ResourceType = typeof(Properties.Strings))]
		[Display(Name = nameof(Properties.Strings.resource7BCCCD840781998AF7276DC207455E38A3880E7A80BAA8C8349F83D42FF4B268), ShortName = nameof(Properties.Strings.resource7BCCCD840781998AF7276DC207455E38A3880E7A80BAA8C8349F83D42FF4B268), Description = nameof(Properties.Strings.resource7BCCCD840781998AF7276DC207455E38A3880E7A80BAA8C8349F83D42FF4B268), Prompt = nameof(Properties.Strings.resource7BCCCD840781998AF7276DC207455E38A3880E7A80BAA8C8349F83D42FF4B268), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[In8UICasing(CasingType = StringCasingType.NoChange)]
		public virtual string ReportType
		{
			get { return reportType; }
			set { ChangeProperty(ref reportType, value); }
		}

		/// <summary>Label for the creation time</summary>
		[In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource355C31A585F2D9FF37B8CF7360AEEF4B196F373130031D460455DF4008AB3824), ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource355C31A585F2D9FF37B8CF7360AEEF4B196F373130031D460455DF4008AB3824), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource355C31A585F2D9FF37B8CF7360AEEF4B196F373130031D460455DF4008AB3824), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource355C31A585F2D9FF37B8CF7360AEEF4B196F373130031D460455DF4008AB3824), ResourceType = typeof(Properties.Strings))]
		[Display(Name = nameof(Properties.Strings.resource355C31A585F2D9FF37B8CF7360AEEF4B196F373130031D460455DF4008AB3824), ShortName = nameof(Properties.Strings.resource355C31A585F2D9FF37B8CF7360AEEF4B196F373130031D460455DF4008AB3824), Description = nameof(Properties.Strings.resource355C31A585F2D9FF37B8CF7360AEEF4B196F373130031D460455DF4008AB3824), Prompt = nameof(Properties.Strings.resource355C31A585F2D9FF37B8CF7360AEEF4B196F373130031D460455DF4008AB3824), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		public DateTimeOffset CreationTime
		{
			get { return creationTime; }
			set { ChangeProperty(ref creationTime, value); }
		}

		/// <summary>Gets the detail description of this object</summary>
		[In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), ResourceType = typeof(Properties.Strings))]
		[Display(Name = nameof(Properties.Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), ShortName = nameof(Properties.Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), Description = nameof(Properties.Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), Prompt = nameof(Properties.Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
		[DependentProperty(nameof(CreationTime))]
		[In8UIVisible]
		[Browsable(false)]
		[In8UICasing(CasingType = StringCasingType.NoChange)]
		[ReadOnly(true)]
		public override string DetailDescription
		{
			get { return CreationTime.ToString() ?? ""; }
		}
		
		/// <summary>Gets the display description of this object</summary>
		[In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), ResourceType = typeof(Properties.Strings))]
		[Display(Name = nameof(Properties.Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), ShortName = nameof(Properties.Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), Description = nameof(Properties.Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), Prompt = nameof(Properties.Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
		[DependentProperty(nameof(ReportType))]
		[DependentProperty("Report")]
		[In8UIVisible]
		[Browsable(false)]
		[In8UICasing(CasingType = StringCasingType.NoChange)]
		[ReadOnly(true)]
		public override string DisplayDescription
		{
			get { return ReportType + "-" + (Report?.Title ?? Properties.Strings.resource5E7DA1E5264C8270B9419F8B090BC6C6BDA2217ACD2F0737BD2A51E0C7A0E7C8); }
		}
		
		/// <summary>Label for the report</summary>
		[Association("ReportGeneration", null, null, IsForeignKey = true)]
		[In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698), ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698), ResourceType = typeof(Properties.Strings))]
		[Display(Name = nameof(Properties.Strings.resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698), ShortName = nameof(Properties.Strings.resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698), Description = nameof(Properties.Strings.resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698), Prompt = nameof(Properties.Strings.resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty(nameof(ReportLink))]
		public virtual IReport Report
		{
			get { return report; }
			set { ChangeProperty(ref report, value); }
		}
		
		/// <summary>Links for the report</summary>
		[SourceProperty(nameof(Report))]
		public virtual Link ReportLink { get; set; }
		
		/// <summary>Label for the exports</summary>
		[Association("Export", null, null)]
		[In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989), ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989), ResourceType = typeof(Properties.Strings))]
		[Display(Name = nameof(Properties.Strings.resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989), ShortName = nameof(Properties.Strings.resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989), Description = nameof(Properties.Strings.resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989), Prompt = nameof(Properties.Strings.resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty(nameof(ExportLinks))]
		public virtual ICollection<IExport> Exports
		{
			get { return exports; }
			set { ChangeProperty(ref exports, value); }
		}
		
		/// <summary>Links for the exports</summary>
		[SourceProperty(nameof(Exports))]
		public virtual Links ExportLinks { get; set; }
		
		/// <summary>Label for the named parameters</summary>
		[Association("NamedParameter", null, null)]
		[In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource21BE3E332B7C1649621D626824C59A7EC5E5B2236FA7AF134D350BAD88D5F8EC), ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource21BE3E332B7C1649621D626824C59A7EC5E5B2236FA7AF134D350BAD88D5F8EC), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource21BE3E332B7C1649621D626824C59A7EC5E5B2236FA7AF134D350BAD88D5F8EC), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource21BE3E332B7C1649621D626824C59A7EC5E5B2236FA7AF134D350BAD88D5F8EC), ResourceType = typeof(Properties.Strings))]
		[Display(Name = nameof(Properties.Strings.resource21BE3E332B7C1649621D626824C59A7EC5E5B2236FA7AF134D350BAD88D5F8EC), ShortName = nameof(Properties.Strings.resource21BE3E332B7C1649621D626824C59A7EC5E5B2236FA7AF134D350BAD88D5F8EC), Description = nameof(Properties.Strings.resource21BE3E332B7C1649621D626824C59A7EC5E5B2236FA7AF134D350BAD88D5F8EC), Prompt = nameof(Properties.Strings.resource21BE3E332B7C1649621D626824C59A7EC5E5B2236FA7AF134D350BAD88D5F8EC), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty(nameof(NamedParameterLinks))]
		public virtual ICollection<SolreTro.DataTypes.INamedParameter> NamedParameters
		{
			get { return namedParameters; }
			set { ChangeProperty(ref namedParameters, value); }
		}
		
		/// <summary>Links for the named parameters</summary>
		[SourceProperty(nameof(NamedParameters))]
		public virtual Links NamedParameterLinks { get; set; }

		/// <summary>Creates a new <see cref="ReportGenerationViewModel" />  with the default values</summary>
		public static ReportGenerationViewModel CreateWithDefaults()
		{
			ReportGenerationViewModel viewModel = new ReportGenerationViewModel();
			try
			{
				viewModel.IsLoading = true;
				viewModel.SetDefaults();
				return viewModel;
			}
			finally
			{
				viewModel.IsLoading = false;
			}
		}
		
		/// <summary>Sets the default values for this object</summary>
		public override void SetDefaults()
		{
			base.SetDefaults();
			Exports = new ObservableCollection<IExport>();
			NamedParameters = new ObservableCollection<SolreTro.DataTypes.INamedParameter>();
		}
		
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			switch (propertyName)
			{
				case nameof(CreationTime):
					RaisePropertyChanged(nameof(DetailDescription));
					break;
				case "Report":
					INotifyPropertyChanged reportNotifyPropertyChanged = Report as INotifyPropertyChanged;
					if (reportNotifyPropertyChanged != null)
					{
						PropertyChangedEventManager.AddHandler(reportNotifyPropertyChanged, ReportTitlePropertyChangedEventHandler, "Title");
					}
					RaisePropertyChanged(nameof(DisplayDescription));
					break;
				case nameof(ReportType):
					RaisePropertyChanged(nameof(DisplayDescription));
					break;
			}
		}
		
		protected override bool OnPropertyChanging(string propertyName)
		{
			if (!base.OnPropertyChanging(propertyName))
			{
				switch (propertyName)
				{
					case "Report":
						INotifyPropertyChanged reportNotifyPropertyChanged = Report as INotifyPropertyChanged;
						if (reportNotifyPropertyChanged != null)
						{
							PropertyChangedEventManager.RemoveHandler(reportNotifyPropertyChanged, ReportTitlePropertyChangedEventHandler, "Title");
						}
						break;
				}
				return false;
			}
			return true;
		}
		
		private void ReportTitlePropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
		{
			RaisePropertyChanged(nameof(DisplayDescription));
		}
	}
}
