using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Platform.ViewModel;
using SolreTro.UserActivity;
using SolreTro.UserActivity.ViewModel;
using SolreTro.UserActivity.ViewModel.Properties;

namespace SolreTro.UserActivity.ViewModel;


[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
[In8UISingularName(ResourceName="resource9DA6C9A66BCFA8551E1D1D5FBC6BCD27DF5C85B19DCE632FB30C480F7D9767CF", ResourceType = typeof(Strings))]
[In8UIPluralName(ResourceName="resource87CC17F85A6A3B00D3F4C6F7DF129565A9759DBFFE15920D4EDC7FC898F699EF", ResourceType = typeof(Strings))]
[In8UIClassDescription(ResourceName = "resource9DA6C9A66BCFA8551E1D1D5FBC6BCD27DF5C85B19DCE632FB30C480F7D9767CF", ResourceType = typeof(Strings))]
[In8UIClassCanvasObject(ShowOnCanvas = true)]
[In8UIUserCreate(CanUserCreate = true)]
[SearchCategory(CategoryName="User Time")]
public class UserTimeActivityViewModel : MetadataItemViewModel, IUserTimeActivity
{
	//Start generated section: Description

private string description;
[In8UIPropertyLabel(ResourceName="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Strings))]
[In8UIColumnLabel(ResourceName="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Strings))]
[In8UIPropertyDescription(ResourceName="resource1BF43724986AEAC7207C557772573D69BDB73007E9C50388FFDE00594C87F1D1", ResourceType = typeof(Strings))]
[In8UIPropertyWatermark(ResourceName="resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", ResourceType = typeof(Strings))]
[Display(Name="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ShortName="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description="resource1BF43724986AEAC7207C557772573D69BDB73007E9C50388FFDE00594C87F1D1", Prompt="resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
[Browsable(false)]
[In8UIColumnPosition(1)]
[In8UISequence(SequenceType = UISequenceType.Value,Sequence = 1)]
 [In8UIVisible]
[In8UICasing(CasingType = StringCasingType.Default)]
[Required()]
[StringLength(250)]
[SpellCheck()]
[In8UIRequired()]
[In8UIStringLengthValidation(250)]
[MergableProperty(true)]
public override string Description
{
   get { return this.description; }
   set
    {
      this.ChangeProperty(ref this.description, value, "Description");
    }
}
	//End generated section: Description

	//Start generated section: DisplayDescription
[In8UIPropertyLabel(ResourceName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Strings))]
[In8UIColumnLabel(ResourceName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Strings))]
[In8UIPropertyDescription(ResourceName="resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", ResourceType = typeof(Strings))]
[In8UIPropertyWatermark(ResourceName="resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(Strings))]
[Display(Name="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description="resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", Prompt="resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
[Browsable(false)]
 [In8UIVisible]
[In8UICasing(CasingType = StringCasingType.Default)]
[MergableProperty(true)]
[ReadOnly(true)]
[DependentProperty("Description")]
public override string DisplayDescription
{
   get { return Description; }
}
	//End generated section: DisplayDescription

	//Start generated section: DetailDescription
[In8UIPropertyLabel(ResourceName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Strings))]
[In8UIColumnLabel(ResourceName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Strings))]
[In8UIPropertyDescription(ResourceName="resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", ResourceType = typeof(Strings))]
[In8UIPropertyWatermark(ResourceName="resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(Strings))]
[Display(Name="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description="resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", Prompt="resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
[Browsable(false)]
 [In8UIVisible]
[In8UICasing(CasingType = StringCasingType.Default)]
[MergableProperty(true)]
[ReadOnly(true)]
public override string DetailDescription
{
   get { return string.Empty; }
}
	//End generated section: DetailDescription

	//Start generated section: UserTimeHours

[SolreTro.Annotations.Attributes.Association("UserTimeHour", null, null)]
[In8UIPropertyLabel(ResourceName="resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA", ResourceType = typeof(Strings))]
[In8UIColumnLabel(ResourceName="resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA", ResourceType = typeof(Strings))]
[In8UIPropertyDescription(ResourceName="resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA", ResourceType = typeof(Strings))]
[In8UIPropertyWatermark(ResourceName="resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA", ResourceType = typeof(Strings))]
[Display(Name="resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA", ShortName="resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA", Description="resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA", Prompt="resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
[Browsable(false)]
[LinkProperty(nameof(UserTimeHourLinks))]
 [In8UIVisible]
public virtual ICollection<IUserTimeHour> UserTimeHours
{
 get { return this.userTimeHours; }
 set { this.ChangeProperty(ref this.userTimeHours, value, "UserTimeHours"); }
}
private ICollection<IUserTimeHour> userTimeHours;
[SourceProperty(nameof(UserTimeHours))]
public virtual Links UserTimeHourLinks { get; set; }



public static UserTimeActivityViewModel CreateWithDefaults()
{
var result = new UserTimeActivityViewModel();
  try
 {
  result.IsLoading = true;
  result.SetDefaults();
  return result;
 }
 finally{result.IsLoading = false;}
}
public override void SetDefaults()
{
  base.SetDefaults();
  this.UserTimeHours = new ObservableCollection<IUserTimeHour>();
}

	//End generated section: UserTimeHours

	//Start generated section: AdditionalProperties

protected override void OnPropertyChanged(string propertyName)
{
    base.OnPropertyChanged(propertyName);

    switch (propertyName)
    {

     case "Description":
     RaisePropertyChanged(nameof(DisplayDescription));
     break;
    }
}
	//End generated section: AdditionalProperties
}
