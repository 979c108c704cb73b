using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using SolreTro.Annotations.Attributes;
using SolreTro.Annotations;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.ConfigurationPackage.Investigation;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    /// <summary>
    /// <para>View model for an objection raised during a trial.</para>
    /// <para>Links the objection to the trial, the testifying witness and question, and the court activity participants and evidence involved.</para>
    /// </summary>
    [SearchCategory(CategoryName = "Court Activity")]
    [In8UIClassDescription(ResourceName = "resourceD349A81DBE9930E9F70425C23D78DFB471004186B6A6FB10D856B5710D75FD53", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [In8UISingularName(ResourceName = "resourceD349A81DBE9930E9F70425C23D78DFB471004186B6A6FB10D856B5710D75FD53", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [In8UIPluralName(ResourceName = "resource57A82E5BE66EA471D2CB48D478C9BF9442E0DAF76B84D0EBCD0B4BEA8F27FBE4", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    [In8UIUserCreate(CanUserCreate = true)]
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class TrialObjectionViewModel : ViewModelBase, SolreTro.Project.IUserCreatable, SolreTro.DataTypes.IKeyedObjectBase
    {
        private string description;
        
        private bool objectionToAnswer;
        
        private ICollection<CourtActivityParticipantViewModel> courtActivityParticipants;
        private ICollection<CourtEvidenceViewModel> courtEvidences;
        private TestifyingWitnessViewModel testifyingWitness;
        private TestifyingWitnessQuestionViewModel testifyingWitnessQuestion;
        private TrialViewModel trial;
        

        [In8UIRequired]
        [Required]
        [In8UIStringLengthValidation(250)]
        [StringLength(250)]
        [SpellCheck]
        [In8UIPropertyLabel(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource75C0445B008EDFEEA2F6F2D4CD1E9D79A627F3213BFCBEB315B5E0CE60F55B07", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ShortName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description = "resource75C0445B008EDFEEA2F6F2D4CD1E9D79A627F3213BFCBEB315B5E0CE60F55B07", Prompt = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UIColumnPosition(1)]
        [In8UISequence(SequenceType = UISequenceType.ViewModel, Sequence = 1)]
        [In8UICasing(CasingType = StringCasingType.Sentence)]
        public virtual string Description {
            get => description;
            set => this.ChangeProperty(ref description, value);
        }
        
        [In8UIRequired]
        [Required]
        [In8UIPropertyLabel(ResourceName = "resourceC861EA513609C719CF74079CDB38FE422FEF6344903E700EF71E0378510BF488", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceC861EA513609C719CF74079CDB38FE422FEF6344903E700EF71E0378510BF488", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource3BF3A7470CAD72B1B5DAEDABD11F6E023F40625ED361A560247EF5311DCA549F", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource2AE0AF3B888E3FD27D3892A7257D38E656A977108A489B6252C10E1DFA0BA9B7", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name = "resourceC861EA513609C719CF74079CDB38FE422FEF6344903E700EF71E0378510BF488", ShortName = "resourceC861EA513609C719CF74079CDB38FE422FEF6344903E700EF71E0378510BF488", Description = "resource3BF3A7470CAD72B1B5DAEDABD11F6E023F40625ED361A560247EF5311DCA549F", Prompt = "resource2AE0AF3B888E3FD27D3892A7257D38E656A977108A489B6252C10E1DFA0BA9B7", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(2)]
        [In8UISequence(SequenceType = UISequenceType.ViewModel, Sequence = 2)]
        public virtual bool ObjectionToAnswer {
            get => objectionToAnswer;
            set => this.ChangeProperty(ref objectionToAnswer, value);
        }
        
        [In8UIPropertyLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [DependentProperty(nameof(Description))]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.Sentence)]
        [ReadOnly(true)]
        public override string DisplayDescription
        {
            get => Description;
        }
        
        [In8UIPropertyLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.Sentence)]
        [ReadOnly(true)]
        public override string DetailDescription
        {
            get => string.Empty;
        }
        
        [SolreTro.Annotations.Attributes.Association("CourtActivityParticipant", null, null)]
        [In8UIPropertyLabel(ResourceName = "resource257E0D963021FA276ADECBF58ED1C83DA20B2EC0263635D920B172CBF584E6C2", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource257E0D963021FA276ADECBF58ED1C83DA20B2EC0263635D920B172CBF584E6C2", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource257E0D963021FA276ADECBF58ED1C83DA20B2EC0263635D920B172CBF584E6C2", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource257E0D963021FA276ADECBF58ED1C83DA20B2EC0263635D920B172CBF584E6C2", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name = "resource257E0D963021FA276ADECBF58ED1C83DA20B2EC0263635D920B172CBF584E6C2", ShortName = "resource257E0D963021FA276ADECBF58ED1C83DA20B2EC0263635D920B172CBF584E6C2", Description = "resource257E0D963021FA276ADECBF58ED1C83DA20B2EC0263635D920B172CBF584E6C2", Prompt = "resource257E0D963021FA276ADECBF58ED1C83DA20B2EC0263635D920B172CBF584E6C2", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("CourtActivityParticipantLinks")]
        public virtual ICollection<CourtActivityParticipantViewModel> CourtActivityParticipants {
            get => courtActivityParticipants;
            set => this.ChangeProperty(ref courtActivityParticipants, value);
        }
        
        [SourceProperty("CourtActivityParticipants")]
        public virtual Links CourtActivityParticipantLinks {
            get; set;
        }
        
        [SolreTro.Annotations.Attributes.Association("CourtEvidence", null, null)]
        [In8UIPropertyLabel(ResourceName = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", ShortName = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", Description = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", Prompt = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("CourtEvidenceLinks")]
        public virtual ICollection<CourtEvidenceViewModel> CourtEvidences {
            get => courtEvidences;
            set => this.ChangeProperty(ref courtEvidences, value);
        }
        
        [SourceProperty("CourtEvidences")]
        public virtual Links CourtEvidenceLinks {
            get; set;
        }
        
        [SolreTro.Annotations.Attributes.Association("TrialObjection", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName = "resource74516072EC51FFE05B7BE17DEAB2D041B4FEC72481690EA57D0FF018BE6897B4", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource74516072EC51FFE05B7BE17DEAB2D041B4FEC72481690EA57D0FF018BE6897B4", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource74516072EC51FFE05B7BE17DEAB2D041B4FEC72481690EA57D0FF018BE6897B4", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource74516072EC51FFE05B7BE17DEAB2D041B4FEC72481690EA57D0FF018BE6897B4", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name = "resource74516072EC51FFE05B7BE17DEAB2D041B4FEC72481690EA57D0FF018BE6897B4", ShortName = "resource74516072EC51FFE05B7BE17DEAB2D041B4FEC72481690EA57D0FF018BE6897B4", Description = "resource74516072EC51FFE05B7BE17DEAB2D041B4FEC72481690EA57D0FF018BE6897B4", Prompt = "resource74516072EC51FFE05B7BE17DEAB2D041B4FEC72481690EA57D0FF018BE6897B4", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("TestifyingWitnessLink")]
        public virtual TestifyingWitnessViewModel TestifyingWitness {
            get => testifyingWitness;
            set => this.ChangeProperty(ref testifyingWitness, value);
        }
        
        [SourceProperty("TestifyingWitness")]
        public virtual Link TestifyingWitnessLink {
            get; set;
        }
        
        [SolreTro.Annotations.Attributes.Association("TrialObjection", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName = "resource4B4A6D1EB3253ECC5FE63C7414F28450E0A5425D66E26D85D28241C3C4357961", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource4B4A6D1EB3253ECC5FE63C7414F28450E0A5425D66E26D85D28241C3C4357961", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource4B4A6D1EB3253ECC5FE63C7414F28450E0A5425D66E26D85D28241C3C4357961", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource4B4A6D1EB3253ECC5FE63C7414F28450E0A5425D66E26D85D28241C3C4357961", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name = "resource4B4A6D1EB3253ECC5FE63C7414F28450E0A5425D66E26D85D28241C3C4357961", ShortName = "resource4B4A6D1EB3253ECC5FE63C7414F28450E0A5425D66E26D85D28241C3C4357961", Description = "resource4B4A6D1EB3253ECC5FE63C7414F28450E0A5425D66E26D85D28241C3C4357961", Prompt = "resource4B4A6D1EB3253ECC5FE63C7414F28450E0A5425D66E26D85D28241C3C4357961", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("TestifyingWitnessQuestionLink")]
        public virtual TestifyingWitnessQuestionViewModel TestifyingWitnessQuestion {
            get => testifyingWitnessQuestion;
            set => this.ChangeProperty(ref testifyingWitnessQuestion, value);
        }
        
        [SourceProperty("TestifyingWitnessQuestion")]
        public virtual Link TestifyingWitnessQuestionLink {
            get; set;
        }
        
        [SolreTro.Annotations.Attributes.Association("TrialObjection", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName = "resource98A66E9745C9CB5E5FDD92F61D20D803EEE090F81FCE7DA85E5F2B55EF0DA147", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource98A66E9745C9CB5E5FDD92F61D20D803EEE090F81FCE7DA85E5F2B55EF0DA147", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource98A66E9745C9CB5E5FDD92F61D20D803EEE090F81FCE7DA85E5F2B55EF0DA147", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource98A66E9745C9CB5E5FDD92F61D20D803EEE090F81FCE7DA85E5F2B55EF0DA147", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name = "resource98A66E9745C9CB5E5FDD92F61D20D803EEE090F81FCE7DA85E5F2B55EF0DA147", ShortName = "resource98A66E9745C9CB5E5FDD92F61D20D803EEE090F81FCE7DA85E5F2B55EF0DA147", Description = "resource98A66E9745C9CB5E5FDD92F61D20D803EEE090F81FCE7DA85E5F2B55EF0DA147", Prompt = "resource98A66E9745C9CB5E5FDD92F61D20D803EEE090F81FCE7DA85E5F2B55EF0DA147", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("TrialLink")]
        public virtual TrialViewModel Trial {
            get => trial;
            set => this.ChangeProperty(ref trial, value);
        }
        
        [SourceProperty("Trial")]
        public virtual Link TrialLink {
            get; set;
        }
        
        /// <summary>
        /// Constructs a new TrialObjectionViewModel instance with default settings and assigns defaults to all of its fields.
        /// </summary>
        /// <returns>The new TrialObjectionViewModel instance.</returns>
        public static TrialObjectionViewModel CreateWithDefaults() {
            var trialObjection = new TrialObjectionViewModel();
            trialObjection.IsLoading = true;
            try {
                trialObjection.SetDefaults();
            }
            finally {
                trialObjection.IsLoading = false;
            }
            return trialObjection;
        }
        
        /// <summary>
        /// Sets the fields of the current TrialObjectionViewModel instance to the corresponding defaults that have been specified.
        /// </summary>
        public override void SetDefaults() {
            base.SetDefaults();
            CourtActivityParticipants = new ObservableCollection<CourtActivityParticipantViewModel>();
            CourtEvidences = new ObservableCollection<CourtEvidenceViewModel>();
            ObjectionToAnswer = false;
        }
        
        /// <summary>
        /// Called after a property has been changed.
        /// </summary>
        /// <param name="propertyName">The name of the property which has been changed.</param>
        protected override void OnPropertyChanged(string propertyName) {
            base.OnPropertyChanged(propertyName);
            switch (propertyName) {
                case "Description":
                    RaisePropertyChanged(nameof(DisplayDescription));
                    break;
            }
        }
    }
}
