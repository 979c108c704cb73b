using System;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Annotations.Attributes;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.Project;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    /// <summary>Representation of Juror Challange</summary>
    [SearchCategory(CategoryName = "Court Activity")]
    [In8UIClassDescription(ResourceName = "resource9DA40887A5E04D9B59877514912BD8F6A886A93A428EDF5D5A7C152CF20A5E44", ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = "resource9DA40887A5E04D9B59877514912BD8F6A886A93A428EDF5D5A7C152CF20A5E44", ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = "resourceD5DA306C80577F93C1774A32B9651D45D09B892D4E54C712A967F46686122023", ResourceType = typeof(Strings))]
    [MetadataListSettings(CanAdd = false, CanUpdate = false, CanDelete = false)]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    [In8UIUserCreate(CanUserCreate = true)]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class JurorChallangeViewModel : ViewModelBase, IUserCreatable, IKeyedObjectBase
    {
        /// <summary>Person who challanges the Juror</summary>
        private CourtActivityParticipantViewModel challangedBy;

        /// <summary>Outcome of the Juror challange as a decision by the court</summary>
        private JurorChallangeRulingViewModel jurorChallangeRuling;

        /// <summary>Type of the Juror challange</summary>
        private JurorChallangeTypeViewModel jurorChallangeType;

        /// <summary>Person who challanges the Juror</summary>
        [Association("JurorChallange", null, null, IsForeignKey=true)]
        [In8UIPropertyLabel(ResourceName="resourceF2605B979058437B92DF3565AFBD1D615E774D496D105C20992CE7680392E9A7", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName="resourceF2605B979058437B92DF3565AFBD1D615E774D496D105C20992CE7680392E9A7", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName="resourceF2605B979058437B92DF3565AFBD1D615E774D496D105C20992CE7680392E9A7", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName="resourceF2605B979058437B92DF3565AFBD1D615E774D496D105C20992CE7680392E9A7", ResourceType = typeof(Properties.Strings))]
        [Display(Name="resourceF2605B979058437B92DF3565AFBD1D615E774D496D105C20992CE7680392E9A7", ShortName="resourceF2605B979058437B92DF3565AFBD1D615E774D496D105C20992CE7680392E9A7", Description="resourceF2605B979058437B92DF3565AFBD1D615E774D496D105C20992CE7680392E9A7", Prompt="resourceF2605B979058437B92DF3565AFBD1D615E774D496D105C20992CE7680392E9A7", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("ChallangedByLink")]
        public virtual CourtActivityParticipantViewModel ChallangedBy
        {
            get
            {
                return challangedBy;
            }
            set
            {
            	ChangeProperty(ref challangedBy, value, "ChallangedBy");
            }
        }
        
		/// <summary>
		/// Navigates to the source entity of the relationship ChallangedBy
		/// <br/>Person who challanges the Juror
		/// </summary>
        [SourceProperty("ChallangedBy")]
        public virtual Link ChallangedByLink { get; set; }

        /// <summary>Outcome of the Juror challange as a decision by the court</summary>
        [Association("JurorChallange", null, null, IsForeignKey=true)]
        [In8UIPropertyLabel(ResourceName="resource7F1B58564B0C98155319787FBE658611EE631B5AB3E86078D9CD47349172BDF9", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName="resource7F1B58564B0C98155319787FBE658611EE631B5AB3E86078D9CD47349172BDF9", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName="resource7F1B58564B0C98155319787FBE658611EE631B5AB3E86078D9CD47349172BDF9", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName="resource7F1B58564B0C98155319787FBE658611EE631B5AB3E86078D9CD47349172BDF9", ResourceType = typeof(Properties.Strings))]
        [Display(Name="resource7F1B58564B0C98155319787FBE658611EE631B5AB3E86078D9CD47349172BDF9", ShortName="resource7F1B58564B0C98155319787FBE658611EE631B5AB3E86078D9CD47349172BDF9", Description="resource7F1B58564B0C98155319787FBE658611EE631B5AB3E86078D9CD47349172BDF9", Prompt="resource7F1B58564B0C98155319787FBE658611EE631B5AB3E86078D9CD47349172BDF9", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("JurorChallangeRulingLink")]
        public virtual JurorChallangeRulingViewModel JurorChallangeRuling
        {
            get
            {
                return jurorChallangeRuling;
            }
            set
            {
            	ChangeProperty(ref jurorChallangeRuling, value, "JurorChallangeRuling");
            }
        }
        
		/// <summary>
		/// Navigates to the source entity of the relationship JurorChallangeRuling
		/// <br/>Outcome of the Juror challange as a decision by the court
		/// </summary>
        [SourceProperty("JurorChallangeRuling")]
        public virtual Link JurorChallangeRulingLink { get; set; }

        /// <summary>Type of the Juror challange</summary>
        [Association("JurorChallange", null, null, IsForeignKey=true)]
        [In8UIPropertyLabel(ResourceName="resource4AAE4C7F792D3D79D4A6E944B97460A0982149B0BE72CCDC7C512C9133082316", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName="resource4AAE4C7F792D3D79D4A6E944B97460A0982149B0BE72CCDC7C512C9133082316", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName="resource4AAE4C7F792D3D79D4A6E944B97460A0982149B0BE72CCDC7C512C9133082316", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName="resource4AAE4C7F792D3D79D4A6E944B97460A0982149B0BE72CCDC7C512C9133082316", ResourceType = typeof(Properties.Strings))]
        [Display(Name="resource4AAE4C7F792D3D79D4A6E944B97460A0982149B0BE72CCDC7C512C9133082316", ShortName="resource4AAE4C7F792D3D79D4A6E944B97460A0982149B0BE72CCDC7C512C9133082316", Description="resource4AAE4C7F792D3D79D4A6E944B97460A0982149B0BE72CCDC7C512C9133082316", Prompt="resource4AAE4C7F792D3D79D4A6E944B97460A0982149B0BE72CCDC7C512C9133082316", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("JurorChallangeTypeLink")]
        public virtual JurorChallangeTypeViewModel JurorChallangeType
        {
            get
            {
                return jurorChallangeType;
            }
            set
            {
            	ChangeProperty(ref jurorChallangeType, value, "JurorChallangeType");
            }
        }
        
		/// <summary>
		/// Navigates to the source entity of the relationship JurorChallangeType
		/// <br/>Type of the Juror challange
		/// </summary>
        [SourceProperty("JurorChallangeType")]
        public virtual Link JurorChallangeTypeLink { get; set; }
    
        /// <summary>Instantiate new object and set default values</summary>
        public static JurorChallangeViewModel CreateWithDefaults()
        {
			var result = new JurorChallangeViewModel();
            try
            {
				result.IsLoading = true;
                result.SetDefaults();
                return result;
            }
            finally
            {
                result.IsLoading = false;
            }
        }
        
        /// <summary>For internal use only</summary>
	    public override void SetDefaults() 
	    {
	        base.SetDefaults();
	    }
    }
    /// <summary>Representation of Juror Questionnaire Answer</summary>
    /// <remarks>An object that represents Answer to a Juror questionnaire</remarks>
    [SearchCategory(CategoryName = "Court Activity")]
    [In8UIClassDescription(ResourceName = "resource7A60B43D042EDC74E77C3726237BC0FA29C0E8A2E069F48521AC74FC5231FC15", ResourceType = typeof(Properties.Strings))]
    [In8UISingularName(ResourceName = "resource7A60B43D042EDC74E77C3726237BC0FA29C0E8A2E069F48521AC74FC5231FC15", ResourceType = typeof(Properties.Strings))]
    [In8UIPluralName(ResourceName = "resource69F62CC987B9DDA7BBE32C976F3C78615A98695A891B9B59EDF7464EF94102D6", ResourceType = typeof(Properties.Strings))]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    [In8UIUserCreate(CanUserCreate = true)]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class JurorQuestionnaireAnswerViewModel : ViewModelBase, IUserCreatable, IKeyedObjectBase
    {
        /// <summary>Juror's answer to a question in a questionnaire</summary>
        private string answer;

        /// <summary>Link to the Juror</summary>
        private JurorViewModel juror;

        /// <summary>Link to the reason to excuse</summary>
        private ICollection<JurorReasonToExcuseViewModel> jurorReasonToExcuses;

        /// <summary>Link back to the juror questionary question</summary>
        private TrialJuryQuestionnaireQuestionViewModel trialJuryQuestionnaireQuestion;

        /// <summary>Juror's answer to a question in a questionnaire</summary>
        [In8UIRequired]
        [Required]
        [SpellCheck]
        [In8UIPropertyLabel(ResourceName="resourceB2A3AA602762A782E47A4F8E93BB5AE1B8819D1B92B7E6CEB3EF46A3C7077EB0", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName="resourceB2A3AA602762A782E47A4F8E93BB5AE1B8819D1B92B7E6CEB3EF46A3C7077EB0", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName="resourceCE2694C0B6702EE508BAD7DEC5CD97C6DD4627329EE92759B17866E233A3A245", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName="resource016497B97450DDFABC829A07424B7F9E7B5CD4B034F385732891DA104201E13B", ResourceType = typeof(Properties.Strings))]
        [Display(Name="resourceB2A3AA602762A782E47A4F8E93BB5AE1B8819D1B92B7E6CEB3EF46A3C7077EB0", ShortName="resourceB2A3AA602762A782E47A4F8E93BB5AE1B8819D1B92B7E6CEB3EF46A3C7077EB0", Description="resourceCE2694C0B6702EE508BAD7DEC5CD97C6DD4627329EE92759B17866E233A3A245", Prompt="resource016497B97450DDFABC829A07424B7F9E7B5CD4B034F385732891DA104201E13B", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(1)]
        [In8UISequence(SequenceType = UISequenceType.Internal, Sequence = 1)]
        [In8UICasing(CasingType = StringCasingType.FirstUpper)]
        public virtual string Answer
        {
            get
            {
                return answer;
            }
            set
            {
            	ChangeProperty(ref answer, value, "Answer");
            }
        }
        
        /// <summary>Metadata on object used when creating a description for this object</summary>
        [In8UIPropertyLabel(ResourceName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName="resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName="resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(Properties.Strings))]
        [Display(Name="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description="resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", Prompt="resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [DependentProperty("Answer")]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.FirstUpper)]
        [ReadOnlyAttribute(true)]
        public override string DisplayDescription
        {
            get
            {
                return Answer;
            }
		}
        
        /// <summary>Metadata on object used when creating a detailed description for this object</summary>
        [In8UIPropertyLabel(ResourceName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName="resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName="resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(Properties.Strings))]
        [Display(Name="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description="resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", Prompt="resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.FirstUpper)]
        [ReadOnlyAttribute(true)]
        public override string DetailDescription
        {
            get
            {
                return string.Empty;
            }
		}

        /// <summary>Link to the Juror</summary>
        [Association("JurorQuestionnaireAnswer", null, null, IsForeignKey=true)]
        [In8UIPropertyLabel(ResourceName="resourceAD4C41BE057BE7BAD885A96971917547C297E872CAFFAE6F3D777CCA4E8CDDEC", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName="resourceAD4C41BE057BE7BAD885A96971917547C297E872CAFFAE6F3D777CCA4E8CDDEC", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName="resourceAD4C41BE057BE7BAD885A96971917547C297E872CAFFAE6F3D777CCA4E8CDDEC", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName="resourceAD4C41BE057BE7BAD885A96971917547C297E872CAFFAE6F3D777CCA4E8CDDEC", ResourceType = typeof(Properties.Strings))]
        [Display(Name="resourceAD4C41BE057BE7BAD885A96971917547C297E872CAFFAE6F3D777CCA4E8CDDEC", ShortName="resourceAD4C41BE057BE7BAD885A96971917547C297E872CAFFAE6F3D777CCA4E8CDDEC", Description="resourceAD4C41BE057BE7BAD885A96971917547C297E872CAFFAE6F3D777CCA4E8CDDEC", Prompt="resourceAD4C41BE057BE7BAD885A96971917547C297E872CAFFAE6F3D777CCA4E8CDDEC", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("JurorLink")]
        public virtual JurorViewModel Juror
        {
            get
            {
                return juror;
            }
            set
            {
            	ChangeProperty(ref juror, value, "Juror");
            }
        }
        
		/// <summary>
		/// Navigates to the source entity of the relationship Juror
		/// <br/>Link to the Juror
		/// </summary>
        [SourceProperty("Juror")]
        public virtual Link JurorLink { get; set; }

        /// <summary>Link to the reason to excuse</summary>
        [Association("JurorReasonToExcuse", null, null)]
        [In8UIPropertyLabel(ResourceName="resource9B83F88B651A4C3230E0158A0036BF26BAB4749B0C271E408980B9E3DD316F80", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName="resource9B83F88B651A4C3230E0158A0036BF26BAB4749B0C271E408980B9E3DD316F80", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName="resource9B83F88B651A4C3230E0158A0036BF26BAB4749B0C271E408980B9E3DD316F80", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName="resource9B83F88B651A4C3230E0158A0036BF26BAB4749B0C271E408980B9E3DD316F80", ResourceType = typeof(Properties.Strings))]
        [Display(Name="resource9B83F88B651A4C3230E0158A0036BF26BAB4749B0C271E408980B9E3DD316F80", ShortName="resource9B83F88B651A4C3230E0158A0036BF26BAB4749B0C271E408980B9E3DD316F80", Description="resource9B83F88B651A4C3230E0158A0036BF26BAB4749B0C271E408980B9E3DD316F80", Prompt="resource9B83F88B651A4C3230E0158A0036BF26BAB4749B0C271E408980B9E3DD316F80", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("JurorReasonToExcuseLinks")]
        public virtual ICollection<JurorReasonToExcuseViewModel> JurorReasonToExcuses
        {
            get
            {
                return jurorReasonToExcuses;
            }
            set
            {
            	ChangeProperty(ref jurorReasonToExcuses, value, "JurorReasonToExcuses");
            }
        }
        
		/// <summary>
		/// Navigates to the source entity of the relationship JurorReasonToExcuses
		/// <br/>Link to the reason to excuse
		/// </summary>
        [SourceProperty("JurorReasonToExcuses")]
        public virtual Links JurorReasonToExcuseLinks { get; set; }

        /// <summary>Link back to the juror questionary question</summary>
        [Association("JurorQuestionnaireAnswer", null, null, IsForeignKey=true)]
        [In8UIPropertyLabel(ResourceName="resource150B2C1B8751B9812E8515C948D503A48389066CB21213884C81C3AAEA3E4296", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName="resource150B2C1B8751B9812E8515C948D503A48389066CB21213884C81C3AAEA3E4296", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName="resource150B2C1B8751B9812E8515C948D503A48389066CB21213884C81C3AAEA3E4296", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName="resource150B2C1B8751B9812E8515C948D503A48389066CB21213884C81C3AAEA3E4296", ResourceType = typeof(Properties.Strings))]
        [Display(Name="resource150B2C1B8751B9812E8515C948D503A48389066CB21213884C81C3AAEA3E4296", ShortName="resource150B2C1B8751B9812E8515C948D503A48389066CB21213884C81C3AAEA3E4296", Description="resource150B2C1B8751B9812E8515C948D503A48389066CB21213884C81C3AAEA3E4296", Prompt="resource150B2C1B8751B9812E8515C948D503A48389066CB21213884C81C3AAEA3E4296", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("TrialJuryQuestionnaireQuestionLink")]
        public virtual TrialJuryQuestionnaireQuestionViewModel TrialJuryQuestionnaireQuestion
        {
            get
            {
                return trialJuryQuestionnaireQuestion;
            }
            set
            {
            	ChangeProperty(ref trialJuryQuestionnaireQuestion, value, "TrialJuryQuestionnaireQuestion");
            }
        }
        
		/// <summary>
		/// Navigates to the source entity of the relationship TrialJuryQuestionnaireQuestion
		/// <br/>Link back to the juror questionary question
		/// </summary>
        [SourceProperty("TrialJuryQuestionnaireQuestion")]
        public virtual Link TrialJuryQuestionnaireQuestionLink { get; set; }
    
        /// <summary>Instantiate new object and set default values</summary>
        public static JurorQuestionnaireAnswerViewModel CreateWithDefaults()
        {
			var result = new JurorQuestionnaireAnswerViewModel();
            try
            {
				result.IsLoading = true;
                result.SetDefaults();
                return result;
            }
            finally
            {
                result.IsLoading = false;
            }
        }
        
        /// <summary>For internal use only</summary>
	    public override void SetDefaults() 
	    {
	        base.SetDefaults();			
				this.JurorReasonToExcuses = new System.Collections.ObjectModel.ObservableCollection<JurorReasonToExcuseViewModel>();
	    }
	    
	    /// <summary>See base class for attribute information</summary>
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			if(propertyName == "Answer")
			{
				RaisePropertyChanged("DisplayDescription");
			}
	    }
	}
}
