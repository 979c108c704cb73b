using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.Project;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using System.Windows;
using SolreTro.Financials.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
	#region ViewModel

	/// <summary>
	/// Generic ViewModel Class declaration
	/// </summary>	
	
	[SearchCategory(CategoryName="Court Activity")]
	[In8UIClassDescription(ResourceName = "resource98A66E9745C9CB5E5FDD92F61D20D803EEE090F81FCE7DA85E5F2B55EF0DA147", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
	[In8UISingularName(ResourceName = "resource98A66E9745C9CB5E5FDD92F61D20D803EEE090F81FCE7DA85E5F2B55EF0DA147", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
	[In8UIPluralName(ResourceName = "resource9D3E674E1C363B5F13A043437F4049D6C13FCE7ACDB39A81DF7116A8D3AD78D7", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
	[In8UIClassCanvasObject(ShowOnCanvas=true)]
    [In8UIUserCreate(CanUserCreate = true)]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class TrialViewModel : CourtActivityViewModel, IUserCreatable, IKeyedObjectBase
    {
		#region private fields
        private ICollection<ChargedEntityTrialViewModel> chargedEntityTrials;
        private ICollection<TrialAppealViewModel> trialAppeals;
        private ICollection<TrialJuryViewModel> trialJuries;
        private ICollection<TrialObjectionViewModel> trialObjections;
        private ICollection<TrialStatementViewModel> trialStatements;
        #endregion 
        #region Properties

		
		/// <summary>
		/// Association property for ChargedEntityTrials
		/// </summary>
		[Association("ChargedEntityTrial")]
		[In8UIPropertyLabel(ResourceName = "resource83D97949FB188034EC137E4D779618BD857C5B655BF4685125206CB1F66DB1B9", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource83D97949FB188034EC137E4D779618BD857C5B655BF4685125206CB1F66DB1B9", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource83D97949FB188034EC137E4D779618BD857C5B655BF4685125206CB1F66DB1B9", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource83D97949FB188034EC137E4D779618BD857C5B655BF4685125206CB1F66DB1B9", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name = "resource83D97949FB188034EC137E4D779618BD857C5B655BF4685125206CB1F66DB1B9", ShortName = "resource83D97949FB188034EC137E4D779618BD857C5B655BF4685125206CB1F66DB1B9", Description = "resource83D97949FB188034EC137E4D779618BD857C5B655BF4685125206CB1F66DB1B9", Prompt = "resource83D97949FB188034EC137E4D779618BD857C5B655BF4685125206CB1F66DB1B9", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("ChargedEntityTrialLinks")]
        public virtual ICollection<ChargedEntityTrialViewModel> ChargedEntityTrials 
        { 
            get 
            {
                return this.chargedEntityTrials;
            }
            set 
            {
                this.ChangeProperty( ref chargedEntityTrials, value, "ChargedEntityTrials");
            }
        }

        [SourceProperty("ChargedEntityTrials")]
        public virtual Links ChargedEntityTrialLinks { get; set; }


		/// <summary>
		/// Association property for TrialAppeals
		/// </summary>
		[Association("TrialAppeal")]
		[In8UIPropertyLabel(ResourceName = "resource2257D3D6BE911ED3C356276BC82A2A75C3ECF2CC6AA33E567CF47FCB23657A63", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource2257D3D6BE911ED3C356276BC82A2A75C3ECF2CC6AA33E567CF47FCB23657A63", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource2257D3D6BE911ED3C356276BC82A2A75C3ECF2CC6AA33E567CF47FCB23657A63", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource2257D3D6BE911ED3C356276BC82A2A75C3ECF2CC6AA33E567CF47FCB23657A63", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name = "resource2257D3D6BE911ED3C356276BC82A2A75C3ECF2CC6AA33E567CF47FCB23657A63", ShortName = "resource2257D3D6BE911ED3C356276BC82A2A75C3ECF2CC6AA33E567CF47FCB23657A63", Description = "resource2257D3D6BE911ED3C356276BC82A2A75C3ECF2CC6AA33E567CF47FCB23657A63", Prompt = "resource2257D3D6BE911ED3C356276BC82A2A75C3ECF2CC6AA33E567CF47FCB23657A63", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("TrialAppealLinks")]
        public virtual ICollection<TrialAppealViewModel> TrialAppeals 
        { 
            get 
            {
                return this.trialAppeals;
            }
            set 
            {
                this.ChangeProperty( ref trialAppeals, value, "TrialAppeals");
            }
        }

        [SourceProperty("TrialAppeals")]
        public virtual Links TrialAppealLinks { get; set; }


		/// <summary>
		/// Association property for TrialJuries
		/// </summary>
		[Association("TrialJury")]
		[In8UIPropertyLabel(ResourceName = "resource3A72C033659430AF5A2696FF2D8EF935CB39DE407002FA17CF345CDAA9A1560E", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource3A72C033659430AF5A2696FF2D8EF935CB39DE407002FA17CF345CDAA9A1560E", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource3A72C033659430AF5A2696FF2D8EF935CB39DE407002FA17CF345CDAA9A1560E", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource3A72C033659430AF5A2696FF2D8EF935CB39DE407002FA17CF345CDAA9A1560E", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name = "resource3A72C033659430AF5A2696FF2D8EF935CB39DE407002FA17CF345CDAA9A1560E", ShortName = "resource3A72C033659430AF5A2696FF2D8EF935CB39DE407002FA17CF345CDAA9A1560E", Description = "resource3A72C033659430AF5A2696FF2D8EF935CB39DE407002FA17CF345CDAA9A1560E", Prompt = "resource3A72C033659430AF5A2696FF2D8EF935CB39DE407002FA17CF345CDAA9A1560E", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("TrialJuryLinks")]
        public virtual ICollection<TrialJuryViewModel> TrialJuries 
        { 
            get 
            {
                return this.trialJuries;
            }
            set 
            {
                this.ChangeProperty( ref trialJuries, value, "TrialJuries");
            }
        }

        [SourceProperty("TrialJuries")]
        public virtual Links TrialJuryLinks { get; set; }


		/// <summary>
		/// Association property for TrialObjections
		/// </summary>
		[Association("TrialObjection")]
		[In8UIPropertyLabel(ResourceName = "resource58387E9D84CDA3EAD8D3531FF11F92147D836128B60C8EE4EEB7D15488F41D62", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource58387E9D84CDA3EAD8D3531FF11F92147D836128B60C8EE4EEB7D15488F41D62", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource58387E9D84CDA3EAD8D3531FF11F92147D836128B60C8EE4EEB7D15488F41D62", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource58387E9D84CDA3EAD8D3531FF11F92147D836128B60C8EE4EEB7D15488F41D62", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name = "resource58387E9D84CDA3EAD8D3531FF11F92147D836128B60C8EE4EEB7D15488F41D62", ShortName = "resource58387E9D84CDA3EAD8D3531FF11F92147D836128B60C8EE4EEB7D15488F41D62", Description = "resource58387E9D84CDA3EAD8D3531FF11F92147D836128B60C8EE4EEB7D15488F41D62", Prompt = "resource58387E9D84CDA3EAD8D3531FF11F92147D836128B60C8EE4EEB7D15488F41D62", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("TrialObjectionLinks")]
        public virtual ICollection<TrialObjectionViewModel> TrialObjections 
        { 
            get 
            {
                return this.trialObjections;
            }
            set 
            {
                this.ChangeProperty( ref trialObjections, value, "TrialObjections");
            }
        }

        [SourceProperty("TrialObjections")]
        public virtual Links TrialObjectionLinks { get; set; }


		/// <summary>
		/// Association property for TrialStatements
		/// </summary>
		[Association("TrialStatement")]
		[In8UIPropertyLabel(ResourceName = "resourceC85246A2512DD8E2B22B0655910B873A0FC60BA8516BADD011EC22EB67EDD4C8", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resourceC85246A2512DD8E2B22B0655910B873A0FC60BA8516BADD011EC22EB67EDD4C8", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resourceC85246A2512DD8E2B22B0655910B873A0FC60BA8516BADD011EC22EB67EDD4C8", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resourceC85246A2512DD8E2B22B0655910B873A0FC60BA8516BADD011EC22EB67EDD4C8", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name = "resourceC85246A2512DD8E2B22B0655910B873A0FC60BA8516BADD011EC22EB67EDD4C8", ShortName = "resourceC85246A2512DD8E2B22B0655910B873A0FC60BA8516BADD011EC22EB67EDD4C8", Description = "resourceC85246A2512DD8E2B22B0655910B873A0FC60BA8516BADD011EC22EB67EDD4C8", Prompt = "resourceC85246A2512DD8E2B22B0655910B873A0FC60BA8516BADD011EC22EB67EDD4C8", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("TrialStatementLinks")]
        public virtual ICollection<TrialStatementViewModel> TrialStatements 
        { 
            get 
            {
                return this.trialStatements;
            }
            set 
            {
                this.ChangeProperty( ref trialStatements, value, "TrialStatements");
            }
        }

        [SourceProperty("TrialStatements")]
        public virtual Links TrialStatementLinks { get; set; }
        #endregion

        #region Constructors

        public static TrialViewModel CreateWithDefaults() 
        {
            TrialViewModel theObject = new TrialViewModel();
            try
            {
                theObject.IsLoading = true;
                theObject.SetDefaults();
                return theObject;
            }
            finally
            {
                theObject.IsLoading = false;
            }
        }

        public override void SetDefaults()
        {
            base.SetDefaults();
            ChargedEntityTrials = new System.Collections.ObjectModel.ObservableCollection<ChargedEntityTrialViewModel>();
            TrialAppeals = new System.Collections.ObjectModel.ObservableCollection<TrialAppealViewModel>();
            TrialJuries = new System.Collections.ObjectModel.ObservableCollection<TrialJuryViewModel>();
            TrialObjections = new System.Collections.ObjectModel.ObservableCollection<TrialObjectionViewModel>();
            TrialStatements = new System.Collections.ObjectModel.ObservableCollection<TrialStatementViewModel>();
        }
        #endregion
	}
	#endregion
}
