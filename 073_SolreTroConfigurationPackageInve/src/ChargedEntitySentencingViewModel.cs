using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    [GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    
    [global::SolreTro.Annotations.Attributes.SearchCategoryAttribute(CategoryName="Court Activity")]
    [global::SolreTro.Annotations.Attributes.In8UIClassDescriptionAttribute(ResourceName="resource5CDFF55AEA07B60BF36C40C448005638565EE4E83C8CF69CD7C1CF447582110C", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [global::SolreTro.Annotations.Attributes.In8UISingularNameAttribute(ResourceName="resource5CDFF55AEA07B60BF36C40C448005638565EE4E83C8CF69CD7C1CF447582110C", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [global::SolreTro.Annotations.Attributes.In8UIPluralNameAttribute(ResourceName="resource45A6E136B5A4F8557D3693A918D2EEDECF7666C25FC679FEA6658DCE5684884D", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [global::SolreTro.Annotations.Attributes.In8UIClassCanvasObjectAttribute(ShowOnCanvas=true)]
    [global::SolreTro.Annotations.Attributes.In8UIUserCreateAttribute(CanUserCreate=true)]
    public class ChargedEntitySentencingViewModel : ChargedEntityViewModel, global::SolreTro.Project.IUserCreatable, global::SolreTro.DataTypes.IKeyedObjectBase
    {
        /// <summary>
        /// Sentence Recommendation
        /// </summary>
        private string sentenceRecommendation;
        [global::SolreTro.Annotations.Attributes.SpellCheck]
        // Labels and descriptions
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resource9C3B579F762216D4FC569406BCC2FBE7C491A2A80121EBBFB99E806884B4FC67", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resource9C3B579F762216D4FC569406BCC2FBE7C491A2A80121EBBFB99E806884B4FC67", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resource5B3BBDD4E0137D46DDE6FB5D404B160DCE8A96C46E67519530BABA14557FCFCA", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resource88FAF7F307C6257157B3CE99D8B15DD070DD69813DF2F9FF8C68EF4F496EF3F0", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name="resource9C3B579F762216D4FC569406BCC2FBE7C491A2A80121EBBFB99E806884B4FC67", ShortName="resource9C3B579F762216D4FC569406BCC2FBE7C491A2A80121EBBFB99E806884B4FC67", Description="resource5B3BBDD4E0137D46DDE6FB5D404B160DCE8A96C46E67519530BABA14557FCFCA", Prompt="resource88FAF7F307C6257157B3CE99D8B15DD070DD69813DF2F9FF8C68EF4F496EF3F0", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        // Visibility and data access
        [global::SolreTro.Annotations.Attributes.In8UIVisible]
        [global::System.ComponentModel.Browsable(false)]
        // User Interface sequence
        [global::SolreTro.Annotations.Attributes.In8UIColumnPosition(1)]
        [global::SolreTro.Annotations.Attributes.In8UISequence(SequenceType= global::SolreTro.Annotations.Attributes.UISequenceType.List, Sequence=1)]
        // Casing related
        [global::SolreTro.Annotations.Attributes.In8UICasing(CasingType=global::SolreTro.Annotations.Attributes.StringCasingType.NoChangeAppCasing)]
        public virtual string SentenceRecommendation
        {
            get
            {
                return this.sentenceRecommendation;
            }
            set
            {
                this.ChangeProperty(ref this.sentenceRecommendation, value, "SentenceRecommendation");
            }
        }

        /// <summary>
        /// Restitution Recommendation Amount
        /// </summary>
        private SolreTro.DataTypes.IMoney restitutionRecommendationAmount;
        // Labels and descriptions
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resourceB2371879C091D640F199076BB9FD4DBDAD3A1E0152F9F51B7E1E644111365313", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resourceB2371879C091D640F199076BB9FD4DBDAD3A1E0152F9F51B7E1E644111365313", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resource1B57EEE69A703A80AD1024BD6CCD05313737040868B99509D15EB9A26ABF686C", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resourceE7036C4834074B724CDB016B56F91B6DE285116862D124EFCB9AA0B384237383", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name="resourceB2371879C091D640F199076BB9FD4DBDAD3A1E0152F9F51B7E1E644111365313", ShortName="resourceB2371879C091D640F199076BB9FD4DBDAD3A1E0152F9F51B7E1E644111365313", Description="resource1B57EEE69A703A80AD1024BD6CCD05313737040868B99509D15EB9A26ABF686C", Prompt="resourceE7036C4834074B724CDB016B56F91B6DE285116862D124EFCB9AA0B384237383", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        // Eager loading
        [global::SolreTro.Annotations.Attributes.EagerLoad]
        // Visibility and data access
        [global::SolreTro.Annotations.Attributes.In8UIVisible]
        [global::System.ComponentModel.Browsable(false)]
        // User Interface sequence
        [global::SolreTro.Annotations.Attributes.In8UIColumnPosition(2)]
        [global::SolreTro.Annotations.Attributes.In8UISequence(SequenceType= global::SolreTro.Annotations.Attributes.UISequenceType.List, Sequence=2)]
        public virtual SolreTro.DataTypes.IMoney RestitutionRecommendationAmount
        {
            get
            {
                return this.restitutionRecommendationAmount;
            }
            set
            {
                this.ChangeProperty(ref this.restitutionRecommendationAmount, value, "RestitutionRecommendationAmount");
            }
        }

        /// <summary>
        /// Sentence accepted
        /// </summary>
        private string sentenceAccepted;
        [global::SolreTro.Annotations.Attributes.SpellCheck]
        // Labels and descriptions
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resourceB8A38B39DA93BDB08B030923CD60125D2D610545A30C105C798E684937392242", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resourceB8A38B39DA93BDB08B030923CD60125D2D610545A30C105C798E684937392242", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resourceB6438B1B17A5D1C499C01D24CFFB2A39DB98602A5857262285D1B2A2CC2DDA84", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resource547CC412785DB05452F5C424F2E157EC8FF9CA9C6A5A86845943B7B681956A32", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name="resourceB8A38B39DA93BDB08B030923CD60125D2D610545A30C105C798E684937392242", ShortName="resourceB8A38B39DA93BDB08B030923CD60125D2D610545A30C105C798E684937392242", Description="resourceB6438B1B17A5D1C499C01D24CFFB2A39DB98602A5857262285D1B2A2CC2DDA84", Prompt="resource547CC412785DB05452F5C424F2E157EC8FF9CA9C6A5A86845943B7B681956A32", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        // Visibility and data access
        [global::SolreTro.Annotations.Attributes.In8UIVisible]
        [global::System.ComponentModel.Browsable(false)]
        // User Interface sequence
        [global::SolreTro.Annotations.Attributes.In8UIColumnPosition(3)]
        [global::SolreTro.Annotations.Attributes.In8UISequence(SequenceType= global::SolreTro.Annotations.Attributes.UISequenceType.List, Sequence=3)]
        // Casing related
        [global::SolreTro.Annotations.Attributes.In8UICasing(CasingType=global::SolreTro.Annotations.Attributes.StringCasingType.NoChangeAppCasing)]
        public virtual string SentenceAccepted
        {
            get
            {
                return this.sentenceAccepted;
            }
            set
            {
                this.ChangeProperty(ref this.sentenceAccepted, value, "SentenceAccepted");
            }
        }

        /// <summary>
        /// Restitution Accepted Amount
        /// </summary>
        private SolreTro.DataTypes.IMoney restitutionAcceptedAmount;
        // Labels and descriptions
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resourceEEE9D80202A446709472689493C45E149CF6989BA524609F1A79673CFD765FD6", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resourceEEE9D80202A446709472689493C45E149CF6989BA524609F1A79673CFD765FD6", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resource27EEF8BF638D7ACB3A3BAE9C6621DB2C2A1F13B125F7DDD24D50E8D74BFECD93", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resource5BC6058557A922D7283B0D32D8CF5B690CFBD4819D6362E76465ECFA5B09ECAB", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name="resourceEEE9D80202A446709472689493C45E149CF6989BA524609F1A79673CFD765FD6", ShortName="resourceEEE9D80202A446709472689493C45E149CF6989BA524609F1A79673CFD765FD6", Description="resource27EEF8BF638D7ACB3A3BAE9C6621DB2C2A1F13B125F7DDD24D50E8D74BFECD93", Prompt="resource5BC6058557A922D7283B0D32D8CF5B690CFBD4819D6362E76465ECFA5B09ECAB", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        // Eager loading
        [global::SolreTro.Annotations.Attributes.EagerLoad]
        // Visibility and data access
        [global::SolreTro.Annotations.Attributes.In8UIVisible]
        [global::System.ComponentModel.Browsable(false)]
        // User Interface sequence
        [global::SolreTro.Annotations.Attributes.In8UIColumnPosition(4)]
        [global::SolreTro.Annotations.Attributes.In8UISequence(SequenceType= global::SolreTro.Annotations.Attributes.UISequenceType.List, Sequence=4)]
        public virtual SolreTro.DataTypes.IMoney RestitutionAcceptedAmount
        {
            get
            {
                return this.restitutionAcceptedAmount;
            }
            set
            {
                this.ChangeProperty(ref this.restitutionAcceptedAmount, value, "RestitutionAcceptedAmount");
            }
        }

        /// <summary>
        /// Sentencing
        /// </summary>
        SentencingViewModel sentencing;
        [global::SolreTro.Annotations.Attributes.Association("ChargedEntitySentencing", IsForeignKey = true)]
        // Labels and descriptions
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resource8151CA012F13A55B1DA19C187508A7DB5279B8DEFE45222961C0170799C1ED79", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resource8151CA012F13A55B1DA19C187508A7DB5279B8DEFE45222961C0170799C1ED79", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resource8151CA012F13A55B1DA19C187508A7DB5279B8DEFE45222961C0170799C1ED79", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resource8151CA012F13A55B1DA19C187508A7DB5279B8DEFE45222961C0170799C1ED79", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name="resource8151CA012F13A55B1DA19C187508A7DB5279B8DEFE45222961C0170799C1ED79", ShortName="resource8151CA012F13A55B1DA19C187508A7DB5279B8DEFE45222961C0170799C1ED79", Description="resource8151CA012F13A55B1DA19C187508A7DB5279B8DEFE45222961C0170799C1ED79", Prompt="resource8151CA012F13A55B1DA19C187508A7DB5279B8DEFE45222961C0170799C1ED79", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        // Visibility and data access
        [global::SolreTro.Annotations.Attributes.In8UIVisible]
        [global::System.ComponentModel.Browsable(false)]
        [global::SolreTro.Annotations.Attributes.LinkProperty("SentencingLink")]
        public virtual SentencingViewModel Sentencing
        {
            get
            {
                return this.sentencing;
            }
            set
            {
                this.ChangeProperty(ref this.sentencing, value, "Sentencing");
            }
        }

        [global::SolreTro.Annotations.Attributes.SourceProperty("Sentencing")]
        public virtual global::SolreTro.DataTypes.Link SentencingLink { get; set; }
        public static ChargedEntitySentencingViewModel CreateWithDefaults()
        {
            var viewModel = new ChargedEntitySentencingViewModel();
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
        public override void SetDefaults()
        {
            base.SetDefaults();
            this.RestitutionAcceptedAmount = global::SolreTro.DataTypes.ViewModel.Money.CreateWithDefaults();
            this.RestitutionRecommendationAmount = global::SolreTro.DataTypes.ViewModel.Money.CreateWithDefaults();
        }
    }
}
