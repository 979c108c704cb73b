using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Windows;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Project.ViewModel;
using SolreTro.Project;
using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation;
using SolreTro.Locations.ViewModel;
using SolreTro.Locations;
using SolreTro.Documents.ViewModel;
using SolreTro.Documents;
using SolreTro.Entities.ViewModel;
using SolreTro.Entities;
using SolreTro.Platform.ViewModel;
using SolreTro.Platform;
using SolreTro.UserActivity.ViewModel;
using SolreTro.UserActivity;
using SolreTro.Financials.ViewModel;
using SolreTro.Forms.ViewModel;
using SolreTro.Forms;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    [SearchCategoryAttribute (CategoryName = "Court Activity"), In8UIClassDescriptionAttribute (ResourceName = "resourceA0FB8136D41EB7D8C9A69B4F90AE3A1E1F25AD1BB1F4E70C77A26D783885DD29", ResourceType = typeof(Properties.Strings)), In8UISingularNameAttribute (ResourceName = "resourceA0FB8136D41EB7D8C9A69B4F90AE3A1E1F25AD1BB1F4E70C77A26D783885DD29", ResourceType = typeof(Properties.Strings)), In8UIPluralNameAttribute (ResourceName = "resourceEC6B95B71588D247BE95F80ED3A033DAAD278FE0084DB5D6C4D99FE7A0F9340D", ResourceType = typeof(Properties.Strings)), MetadataListSettingsAttribute (CanAdd = false, CanUpdate = false, CanDelete = false), In8UIClassCanvasObjectAttribute (ShowOnCanvas = true), In8UIUserCreateAttribute (CanUserCreate = true), System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public class ChargedEntityViolationElementViewModel : ViewModelBase, IUserCreatable, IKeyedObjectBase
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0"),  AssociationAttribute ("ChargedEntityViolationElement", null, null, IsForeignKey = true), In8UIPropertyLabelAttribute (ResourceName = "resource0D1BBCBA5624EC97530D967659042CC9E7620936B5F1BA646999083125B20960", ResourceType = typeof(Properties.Strings)), In8UIColumnLabelAttribute (ResourceName = "resource0D1BBCBA5624EC97530D967659042CC9E7620936B5F1BA646999083125B20960", ResourceType = typeof(Properties.Strings)), In8UIPropertyDescriptionAttribute (ResourceName = "resource0D1BBCBA5624EC97530D967659042CC9E7620936B5F1BA646999083125B20960", ResourceType = typeof(Properties.Strings)), In8UIPropertyWatermarkAttribute (ResourceName = "resource0D1BBCBA5624EC97530D967659042CC9E7620936B5F1BA646999083125B20960", ResourceType = typeof(Properties.Strings)), Display (Name = "resource0D1BBCBA5624EC97530D967659042CC9E7620936B5F1BA646999083125B20960", ShortName = "resource0D1BBCBA5624EC97530D967659042CC9E7620936B5F1BA646999083125B20960", Description = "resource0D1BBCBA5624EC97530D967659042CC9E7620936B5F1BA646999083125B20960", Prompt = "resource0D1BBCBA5624EC97530D967659042CC9E7620936B5F1BA646999083125B20960", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))  , In8UIVisible ]
        [System.ComponentModel.Browsable(false)]
        [LinkPropertyAttribute("ChargedEntityViolationLink")]
        public virtual ChargedEntityViolationViewModel ChargedEntityViolation
        {
            get
            {
                return this.chargedEntityViolation;
            }

            set
            {
                this.ChangeProperty(ref this.chargedEntityViolation, value, "ChargedEntityViolation");
            }
        }
        [SourcePropertyAttribute ("ChargedEntityViolation")]
        public virtual Link ChargedEntityViolationLink { get; set; }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0"),  AssociationAttribute ("CourtEvidence", null, null), In8UIPropertyLabelAttribute (ResourceName = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", ResourceType = typeof(Properties.Strings)), In8UIColumnLabelAttribute (ResourceName = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", ResourceType = typeof(Properties.Strings)), In8UIPropertyDescriptionAttribute (ResourceName = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", ResourceType = typeof(Properties.Strings)), In8UIPropertyWatermarkAttribute (ResourceName = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", ResourceType = typeof(Properties.Strings)), Display (Name = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", ShortName = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", Description = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", Prompt = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))  , In8UIVisible ]
        [System.ComponentModel.Browsable(false)]
        [LinkPropertyAttribute("CourtEvidenceLinks")]
        public virtual ICollection<CourtEvidenceViewModel> CourtEvidences
        {
            get
            {
                return this.courtEvidences;
            }

            set
            {
                this.ChangeProperty(ref this.courtEvidences, value, "CourtEvidences");
            }
        }
        [SourcePropertyAttribute ("CourtEvidences")]
        public virtual Links CourtEvidenceLinks { get; set; }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0"),  AssociationAttribute ("ChargedEntityViolationElement", null, null, IsForeignKey = true), In8UIPropertyLabelAttribute (ResourceName = "resource55A37D5958E830DF88C5B923DAA015F5AB740CD187E8A634259BCE8B57B9AB98", ResourceType = typeof(Properties.Strings)), In8UIColumnLabelAttribute (ResourceName = "resource55A37D5958E830DF88C5B923DAA015F5AB740CD187E8A634259BCE8B57B9AB98", ResourceType = typeof(Properties.Strings)), In8UIPropertyDescriptionAttribute (ResourceName = "resource55A37D5958E830DF88C5B923DAA015F5AB740CD187E8A634259BCE8B57B9AB98", ResourceType = typeof(Properties.Strings)), In8UIPropertyWatermarkAttribute (ResourceName = "resource55A37D5958E830DF88C5B923DAA015F5AB740CD187E8A634259BCE8B57B9AB98", ResourceType = typeof(Properties.Strings)), Display (Name = "resource55A37D5958E830DF88C5B923DAA015F5AB740CD187E8A634259BCE8B57B9AB98", ShortName = "resource55A37D5958E830DF88C5B923DAA015F5AB740CD187E8A634259BCE8B57B9AB98", Description = "resource55A37D5958E830DF88C5B923DAA015F5AB740CD187E8A634259BCE8B57B9AB98", Prompt = "resource55A37D5958E830DF88C5B923DAA015F5AB740CD187E8A634259BCE8B57B9AB98", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))  , In8UIVisible ]
        [System.ComponentModel.Browsable(false)]
        [LinkPropertyAttribute("JurorQuestionLink")]
        public virtual JurorQuestionViewModel JurorQuestion
        {
            get
            {
                return this.jurorQuestion;
            }

            set
            {
                this.ChangeProperty(ref this.jurorQuestion, value, "JurorQuestion");
            }
        }
        [SourcePropertyAttribute ("JurorQuestion")]
        public virtual Link JurorQuestionLink { get; set; }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0"),  AssociationAttribute ("TestifyingWitnessQuestion", null, null), In8UIPropertyLabelAttribute (ResourceName = "resource4B4A6D1EB3253ECC5FE63C7414F28450E0A5425D66E26D85D28241C3C4357961", ResourceType = typeof(Properties.Strings)), In8UIColumnLabelAttribute (ResourceName = "resource4B4A6D1EB3253ECC5FE63C7414F28450E0A5425D66E26D85D28241C3C4357961", ResourceType = typeof(Properties.Strings)), In8UIPropertyDescriptionAttribute (ResourceName = "resource4B4A6D1EB3253ECC5FE63C7414F28450E0A5425D66E26D85D28241C3C4357961", ResourceType = typeof(Properties.Strings)), In8UIPropertyWatermarkAttribute (ResourceName = "resource4B4A6D1EB3253ECC5FE63C7414F28450E0A5425D66E26D85D28241C3C4357961", ResourceType = typeof(Properties.Strings)), Display (Name = "resource4B4A6D1EB3253ECC5FE63C7414F28450E0A5425D66E26D85D28241C3C4357961", ShortName = "resource4B4A6D1EB3253ECC5FE63C7414F28450E0A5425D66E26D85D28241C3C4357961", Description = "resource4B4A6D1EB3253ECC5FE63C7414F28450E0A5425D66E26D85D28241C3C4357961", Prompt = "resource4B4A6D1EB3253ECC5FE63C7414F28450E0A5425D66E26D85D28241C3C4357961", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))  , In8UIVisible ]
        [System.ComponentModel.Browsable(false)]
        [LinkPropertyAttribute("TestifyingWitnessQuestionLinks")]
        public virtual ICollection<TestifyingWitnessQuestionViewModel> TestifyingWitnessQuestions
        {
            get
            {
                return this.testifyingWitnessQuestions;
            }

            set
            {
                this.ChangeProperty(ref this.testifyingWitnessQuestions, value, "TestifyingWitnessQuestions");
            }
        }
        [SourcePropertyAttribute ("TestifyingWitnessQuestions")]
        public virtual Links TestifyingWitnessQuestionLinks { get; set; }
        private ChargedEntityViolationViewModel chargedEntityViolation;
        private System.Collections.Generic.ICollection<CourtEvidenceViewModel> courtEvidences;
        private JurorQuestionViewModel jurorQuestion;
        private System.Collections.Generic.ICollection<TestifyingWitnessQuestionViewModel> testifyingWitnessQuestions;
        public static ChargedEntityViolationElementViewModel CreateWithDefaults()
        {
            var result = new ChargedEntityViolationElementViewModel();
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
        public override void SetDefaults()
        {
            base.SetDefaults();
            CourtEvidences = new System.Collections.ObjectModel.ObservableCollection<CourtEvidenceViewModel>();
            TestifyingWitnessQuestions = new System.Collections.ObjectModel.ObservableCollection<TestifyingWitnessQuestionViewModel>();
        }
    }
}
