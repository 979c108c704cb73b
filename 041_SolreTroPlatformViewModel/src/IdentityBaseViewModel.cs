using System;
using System.CodeDom.Compiler;
using CodeAnalysis = System.Diagnostics.CodeAnalysis;
using Anno = SolreTro.Annotations;
using ViewModels = SolreTro.DataTypes.ViewModel;
using NS = SolreTro.Platform.ViewModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using DataTypes = SolreTro.DataTypes;
using Attributes = SolreTro.Annotations.Attributes;
using Platform = SolreTro.Platform;


namespace SolreTro.Platform.ViewModel
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    [Attributes.In8UIClassDescriptionAttribute(ResourceName = "resource3A4CDE755A01595126938034D004E93362524453B227743DA9F6E5A6410BA0E5", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
    [Attributes.In8UISingularNameAttribute(ResourceName = "resource3A4CDE755A01595126938034D004E93362524453B227743DA9F6E5A6410BA0E5", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
    [Attributes.In8UIPluralNameAttribute(ResourceName = "resource78DEF1DFA50D80EF060A51400EC653090669FA689CCF7E8E459464F1270636FE", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
    public class IdentityBaseViewModel : ViewModels.ViewModelBase, IIdentityBase, SolreTro.DataTypes.IKeyedObjectBase
    { 
    

        #region Fields

        
        #region FirstName


        private String firstName;

        
        [Attributes.In8UIStringLengthValidationAttribute(250)]
        [StringLength(250)]
        [Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource96CE6E6193A047260F5C32AA416D88B6E8959111F43F98457AF9CC009A0907AD", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Attributes.In8UIColumnLabelAttribute(ResourceName = "resource96CE6E6193A047260F5C32AA416D88B6E8959111F43F98457AF9CC009A0907AD", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceE3D1B1D95CB1DEED219E4AC70D111BE70E3DEB645959918CF4B54A6F98ACBBAF", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource5DFBFC1DDB10B823916D103B1DCDD45538B807642A56686B34E281A96BA8340C", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Display(Name = "resource96CE6E6193A047260F5C32AA416D88B6E8959111F43F98457AF9CC009A0907AD", ShortName = "resource96CE6E6193A047260F5C32AA416D88B6E8959111F43F98457AF9CC009A0907AD", Description = "resourceE3D1B1D95CB1DEED219E4AC70D111BE70E3DEB645959918CF4B54A6F98ACBBAF", Prompt = "resource5DFBFC1DDB10B823916D103B1DCDD45538B807642A56686B34E281A96BA8340C", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Attributes.In8UIVisibleAttribute()]
        [Browsable(false)]
        [Attributes.In8UIColumnPositionAttribute(1)]
                [Attributes.In8UISequenceAttribute(SequenceType = Attributes.UISequenceType.Standard, Sequence = 1)]
[Attributes.In8UICasingAttribute(CasingType = Attributes.StringCasingType.None)]

        public virtual String FirstName
        {
            get
            {
                return this.firstName;
            }
            set
            {
                
                this.ChangeProperty<String>(ref firstName, value, nameof(FirstName));
            }
        }
    
        #endregion
        
        #region LastName


        private String lastName;

        
        [Attributes.In8UIRequiredAttribute]
        [Required]
        [Attributes.In8UIStringLengthValidationAttribute(250)]
        [StringLength(250)]
        [Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceF55563B386A39DC3093FF86421FB665DB03B571C36F17577D648DA5D2A7CC245", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceF55563B386A39DC3093FF86421FB665DB03B571C36F17577D648DA5D2A7CC245", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource1725416944B4C0A107431F73FE54CB175B15BE9FC95123D45C815B5EE5A9C517", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resourceF55563B386A39DC3093FF86421FB665DB03B571C36F17577D648DA5D2A7CC245", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Display(Name = "resourceF55563B386A39DC3093FF86421FB665DB03B571C36F17577D648DA5D2A7CC245", ShortName = "resourceF55563B386A39DC3093FF86421FB665DB03B571C36F17577D648DA5D2A7CC245", Description = "resource1725416944B4C0A107431F73FE54CB175B15BE9FC95123D45C815B5EE5A9C517", Prompt = "resourceF55563B386A39DC3093FF86421FB665DB03B571C36F17577D648DA5D2A7CC245", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Attributes.In8UIVisibleAttribute()]
        [Browsable(false)]
        [Attributes.In8UIColumnPositionAttribute(3)]
                [Attributes.In8UISequenceAttribute(SequenceType = Attributes.UISequenceType.Standard, Sequence = 3)]
[Attributes.In8UICasingAttribute(CasingType = Attributes.StringCasingType.None)]

        public virtual String LastName
        {
            get
            {
                return this.lastName;
            }
            set
            {
                
                this.ChangeProperty<String>(ref lastName, value, nameof(LastName));
            }
        }
    
        #endregion
        
        #region MiddleName


        private String middleName;

        
        [Attributes.In8UIStringLengthValidationAttribute(250)]
        [StringLength(250)]
        [Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceBA644ED13C0C2717E51FA147194616F73A8E5973FC96BC24B65BF901666FD656", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceBA644ED13C0C2717E51FA147194616F73A8E5973FC96BC24B65BF901666FD656", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceD57765B0C2221802EECEEAFA4A82875F570C72AADD2F3535D08F32DE79385209", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource4FD171774943836B6D07A7B45F02552F76EF0D1FB546167A93F98699D500C271", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Display(Name = "resourceBA644ED13C0C2717E51FA147194616F73A8E5973FC96BC24B65BF901666FD656", ShortName = "resourceBA644ED13C0C2717E51FA147194616F73A8E5973FC96BC24B65BF901666FD656", Description = "resourceD57765B0C2221802EECEEAFA4A82875F570C72AADD2F3535D08F32DE79385209", Prompt = "resource4FD171774943836B6D07A7B45F02552F76EF0D1FB546167A93F98699D500C271", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Attributes.In8UIVisibleAttribute()]
        [Browsable(false)]
        [Attributes.In8UIColumnPositionAttribute(2)]
                [Attributes.In8UISequenceAttribute(SequenceType = Attributes.UISequenceType.Standard, Sequence = 2)]
[Attributes.In8UICasingAttribute(CasingType = Attributes.StringCasingType.None)]

        public virtual String MiddleName
        {
            get
            {
                return this.middleName;
            }
            set
            {
                
                this.ChangeProperty<String>(ref middleName, value, nameof(MiddleName));
            }
        }
    
        #endregion
        
        #region Suffix


        private String suffix;

        
        [Attributes.In8UIStringLengthValidationAttribute(250)]
        [StringLength(250)]
        [Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource0407BCFEA10AD9D4A1687BA94AC7AA6DD365A9ED6EE366627411ABBBC80A32B4", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Attributes.In8UIColumnLabelAttribute(ResourceName = "resource0407BCFEA10AD9D4A1687BA94AC7AA6DD365A9ED6EE366627411ABBBC80A32B4", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource4D575CA19C5AFCEC4F0D0B9AC8F1149C07D0178525EC270A3456C350053FDE14", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resourceE5ECCE4E8C772724FE577F3AC539FD82CABD346A3BF3394201711E28D1390AE6", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Display(Name = "resource0407BCFEA10AD9D4A1687BA94AC7AA6DD365A9ED6EE366627411ABBBC80A32B4", ShortName = "resource0407BCFEA10AD9D4A1687BA94AC7AA6DD365A9ED6EE366627411ABBBC80A32B4", Description = "resource4D575CA19C5AFCEC4F0D0B9AC8F1149C07D0178525EC270A3456C350053FDE14", Prompt = "resourceE5ECCE4E8C772724FE577F3AC539FD82CABD346A3BF3394201711E28D1390AE6", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Attributes.In8UIVisibleAttribute()]
        [Browsable(false)]
        [Attributes.In8UIColumnPositionAttribute(4)]
                [Attributes.In8UISequenceAttribute(SequenceType = Attributes.UISequenceType.Standard, Sequence = 4)]
[Attributes.In8UICasingAttribute(CasingType = Attributes.StringCasingType.None)]

        public virtual String Suffix
        {
            get
            {
                return this.suffix;
            }
            set
            {
                
                this.ChangeProperty<String>(ref suffix, value, nameof(Suffix));
            }
        }
    
        #endregion
        
        #region DisplayDescription


        
        [Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Attributes.In8UIColumnLabelAttribute(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Display(Name = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ShortName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", Description = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", Prompt = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Platform.ViewModel.Properties.Strings))]
        [Attributes.DependentPropertyAttribute("FirstName")]
        [Attributes.DependentPropertyAttribute("MiddleName")]
        [Attributes.DependentPropertyAttribute("LastName")]
        [Attributes.DependentPropertyAttribute("Suffix")]
        [Attributes.In8UIVisibleAttribute()]
        [Browsable(false)]
        [Attributes.In8UICasingAttribute(CasingType = Attributes.StringCasingType.None)]
        [ReadOnly(true)]

        public override String DisplayDescription
        {
            get
            {
                return nameFormatter.Format(FirstName, MiddleName, LastName, Suffix);
            }
        }
    
        #endregion
    #endregion

        #region Initializers

        public static IdentityBaseViewModel CreateWithDefaults()
        {
            var result = new IdentityBaseViewModel();
            try
            {
                result.IsLoading = true;
                result.SetDefaults();
                return result;
            }
            finally { result.IsLoading = false; }
        }
        
        public override void SetDefaults()
        {
            base.SetDefaults();
            
        }
    #endregion

        public override String ToString()
        {
            return this.DisplayDescription;
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            #region PartialMethod


            base.OnPropertyChanged(propertyName);


            switch(propertyName)
            {
                case nameof(FirstName):
                    base.RaisePropertyChanged("DisplayDescription");
                    break;
                case nameof(LastName):
                    base.RaisePropertyChanged("DisplayDescription");
                    break;
                case nameof(MiddleName):
                    base.RaisePropertyChanged("DisplayDescription");
                    break;
                case nameof(Suffix):
                    base.RaisePropertyChanged("DisplayDescription");
                    break;
            }


            #endregion
        }
    
        #region Class Fields
        private SolreTro.DataTypes.Formatters.NameFormatter nameFormatter = new SolreTro.DataTypes.Formatters.NameFormatter();
        #endregion
    }
}
