#nullable disable

using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.Annotations.Attributes;
using SolreTro.Entities.ViewModel;
using SolreTro.Project;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    [SearchCategory(CategoryName = "Court Activity")]
    [In8UIClassDescription(       ResourceName = "resourceBD01D0843749CCF9713D037B7CD0857130BC8B6AE15F4B6D963CF71E0D0FBA71", ResourceType = typeof(Strings))]
    [In8UISingularName(           ResourceName = "resourceBD01D0843749CCF9713D037B7CD0857130BC8B6AE15F4B6D963CF71E0D0FBA71", ResourceType = typeof(Strings))]
    [In8UIPluralName(             ResourceName = "resource7D2904597384D59E837F55ECF31799B9EB797CDEEC1C33ED0A4EE7A97DD978F5", ResourceType = typeof(Strings))]
    [In8UIClassCanvasObject(      ShowOnCanvas = true)]
    [In8UIUserCreate(             CanUserCreate = true)]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class JurorQuestionViewModel : ViewModelBase, IUserCreatable, IKeyedObjectBase
    {
        private System.String description;
        /// <summary>
        /// Description
        /// </summary>
        [In8UIRequired]
        [Required]
        [In8UIStringLengthValidation(250)]
        [StringLength(250)]
        [SpellCheck]
        [In8UIPropertyLabel(          ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(            ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(    ResourceName = "resourceA62CA07C956AAF514613AEECEC4BEE2A10409DCF431BCE06E2086DE374C54255", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(      ResourceName = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", ResourceType = typeof(Strings))]
        [Display(                     Name = nameof(Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), ShortName = nameof(Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), Description = nameof(Strings.resourceA62CA07C956AAF514613AEECEC4BEE2A10409DCF431BCE06E2086DE374C54255), Prompt = nameof(Strings.resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UIColumnPosition(1)]
        [In8UISequence(       SequenceType = UISequenceType.HorizontalHeader, Sequence = 1)]
        [In8UICasing(           CasingType = StringCasingType.Default)]
        public virtual System.String Description
        {
            get
            {
                return description;
            }
            set
            {
                ChangeProperty(ref description, value, nameof(Description));
            }
        }
        
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == nameof(Description))
            {
                RaisePropertyChanged(nameof(DisplayDescription));
            }
            
        }

        /// <summary>
        /// DisplayDescription
        /// </summary>
        [In8UIPropertyLabel(          ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(            ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(    ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(      ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(Strings))]
        [Display(                     Name = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ShortName = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), Description = nameof(Strings.resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E), Prompt = nameof(Strings.resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [DependentProperty(nameof(Description))]
        [Browsable(false)]
        [MergableProperty(true)]
        [ReadOnly(true)]
        [In8UICasing(           CasingType = StringCasingType.Default)]
        public override System.String DisplayDescription
        {
            get
            {
                return Description;
            }
        }
        
        /// <summary>
        /// DetailDescription
        /// </summary>
        [In8UIPropertyLabel(          ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(            ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(    ResourceName = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(      ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(Strings))]
        [Display(                     Name = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ShortName = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), Description = nameof(Strings.resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132), Prompt = nameof(Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [ReadOnly(true)]
        [In8UICasing(           CasingType = StringCasingType.Default)]
        public override System.String DetailDescription
        {
            get
            {
                return string.Empty;
            }
        }
        
        private ICollection<ChargedEntityViolationViewModel> chargedEntityViolations;
        /// <summary>
        /// The ChargedEntityViolations related to this JurorQuestion.
        /// </summary>
        [Association(      "ChargedEntityViolation", null, null) ]
        [In8UIPropertyLabel(          ResourceName = "resource0D1BBCBA5624EC97530D967659042CC9E7620936B5F1BA646999083125B20960", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(            ResourceName = "resource0D1BBCBA5624EC97530D967659042CC9E7620936B5F1BA646999083125B20960", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(    ResourceName = "resource0D1BBCBA5624EC97530D967659042CC9E7620936B5F1BA646999083125B20960", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(      ResourceName = "resource0D1BBCBA5624EC97530D967659042CC9E7620936B5F1BA646999083125B20960", ResourceType = typeof(Strings))]
        [Display(                     Name = nameof(Strings.resource0D1BBCBA5624EC97530D967659042CC9E7620936B5F1BA646999083125B20960), ShortName = nameof(Strings.resource0D1BBCBA5624EC97530D967659042CC9E7620936B5F1BA646999083125B20960), Description = nameof(Strings.resource0D1BBCBA5624EC97530D967659042CC9E7620936B5F1BA646999083125B20960), Prompt = nameof(Strings.resource0D1BBCBA5624EC97530D967659042CC9E7620936B5F1BA646999083125B20960), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(       "ChargedEntityViolationLinks")]
        public virtual ICollection<ChargedEntityViolationViewModel> ChargedEntityViolations
        {
            get
            {
                return chargedEntityViolations;
            }
            set
            {
                ChangeProperty(ref chargedEntityViolations, value, nameof(ChargedEntityViolations));
            }
        }
        [SourceProperty("ChargedEntityViolations")]
        public virtual Links ChargedEntityViolationLinks { get; set; }        
        
        private ICollection<ChargedEntityViolationElementViewModel> chargedEntityViolationElements;
        /// <summary>
        /// The ChargedEntityViolationElements related to this JurorQuestion.
        /// </summary>
        [Association(      "ChargedEntityViolationElement", null, null) ]
        [In8UIPropertyLabel(          ResourceName = "resourceC2AC929FE9BEB5295EA66D44B6D4D5211A19F30F8150AD7CC88DD552D9C31F07", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(            ResourceName = "resourceC2AC929FE9BEB5295EA66D44B6D4D5211A19F30F8150AD7CC88DD552D9C31F07", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(    ResourceName = "resourceC2AC929FE9BEB5295EA66D44B6D4D5211A19F30F8150AD7CC88DD552D9C31F07", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(      ResourceName = "resourceC2AC929FE9BEB5295EA66D44B6D4D5211A19F30F8150AD7CC88DD552D9C31F07", ResourceType = typeof(Strings))]
        [Display(                     Name = nameof(Strings.resourceC2AC929FE9BEB5295EA66D44B6D4D5211A19F30F8150AD7CC88DD552D9C31F07), ShortName = nameof(Strings.resourceC2AC929FE9BEB5295EA66D44B6D4D5211A19F30F8150AD7CC88DD552D9C31F07), Description = nameof(Strings.resourceC2AC929FE9BEB5295EA66D44B6D4D5211A19F30F8150AD7CC88DD552D9C31F07), Prompt = nameof(Strings.resourceC2AC929FE9BEB5295EA66D44B6D4D5211A19F30F8150AD7CC88DD552D9C31F07), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(       "ChargedEntityViolationElementLinks")]
        public virtual ICollection<ChargedEntityViolationElementViewModel> ChargedEntityViolationElements
        {
            get
            {
                return chargedEntityViolationElements;
            }
            set
            {
                ChangeProperty(ref chargedEntityViolationElements, value, nameof(ChargedEntityViolationElements));
            }
        }
        [SourceProperty("ChargedEntityViolationElements")]
        public virtual Links ChargedEntityViolationElementLinks { get; set; }        
        
        private ICollection<CourtActivityAttachmentViewModel> courtActivityAttachments;
        /// <summary>
        /// The CourtActivityAttachments related to this JurorQuestion.
        /// </summary>
        [Association(      "CourtActivityAttachment", null, null) ]
        [In8UIPropertyLabel(          ResourceName = "resource75DAE1FA5C8C2CAB996DB4A801A3CB3A3267F67233ADC8DAA471EF9611F15A6D", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(            ResourceName = "resource75DAE1FA5C8C2CAB996DB4A801A3CB3A3267F67233ADC8DAA471EF9611F15A6D", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(    ResourceName = "resource75DAE1FA5C8C2CAB996DB4A801A3CB3A3267F67233ADC8DAA471EF9611F15A6D", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(      ResourceName = "resource75DAE1FA5C8C2CAB996DB4A801A3CB3A3267F67233ADC8DAA471EF9611F15A6D", ResourceType = typeof(Strings))]
        [Display(                     Name = nameof(Strings.resource75DAE1FA5C8C2CAB996DB4A801A3CB3A3267F67233ADC8DAA471EF9611F15A6D), ShortName = nameof(Strings.resource75DAE1FA5C8C2CAB996DB4A801A3CB3A3267F67233ADC8DAA471EF9611F15A6D), Description = nameof(Strings.resource75DAE1FA5C8C2CAB996DB4A801A3CB3A3267F67233ADC8DAA471EF9611F15A6D), Prompt = nameof(Strings.resource75DAE1FA5C8C2CAB996DB4A801A3CB3A3267F67233ADC8DAA471EF9611F15A6D), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(       "CourtActivityAttachmentLinks")]
        public virtual ICollection<CourtActivityAttachmentViewModel> CourtActivityAttachments
        {
            get
            {
                return courtActivityAttachments;
            }
            set
            {
                ChangeProperty(ref courtActivityAttachments, value, nameof(CourtActivityAttachments));
            }
        }
        [SourceProperty("CourtActivityAttachments")]
        public virtual Links CourtActivityAttachmentLinks { get; set; }        
        
        private ICollection<CourtEvidenceViewModel> courtEvidences;
        /// <summary>
        /// The CourtEvidences related to this JurorQuestion.
        /// </summary>
        [Association(      "CourtEvidence", null, null) ]
        [In8UIPropertyLabel(          ResourceName = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(            ResourceName = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(    ResourceName = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(      ResourceName = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", ResourceType = typeof(Strings))]
        [Display(                     Name = nameof(Strings.resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B), ShortName = nameof(Strings.resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B), Description = nameof(Strings.resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B), Prompt = nameof(Strings.resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(       "CourtEvidenceLinks")]
        public virtual ICollection<CourtEvidenceViewModel> CourtEvidences
        {
            get
            {
                return courtEvidences;
            }
            set
            {
                ChangeProperty(ref courtEvidences, value, nameof(CourtEvidences));
            }
        }
        [SourceProperty("CourtEvidences")]
        public virtual Links CourtEvidenceLinks { get; set; }        
        
        private ICollection<EntityViewModel> entities;
        /// <summary>
        /// The Entities related to this JurorQuestion.
        /// </summary>
        [Association(      "Entity", null, null) ]
        [In8UIPropertyLabel(          ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(            ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(    ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(      ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Strings))]
        [Display(                     Name = nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), ShortName = nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), Description = nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), Prompt = nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(       "EntityLinks")]
        public virtual ICollection<EntityViewModel> Entities
        {
            get
            {
                return entities;
            }
            set
            {
                ChangeProperty(ref entities, value, nameof(Entities));
            }
        }
        [SourceProperty("Entities")]
        public virtual Links EntityLinks { get; set; }        
        
        private TrialJuryViewModel trialJury;
        /// <summary>
        /// The TrialJury related to this JurorQuestion.
        /// </summary>
        [Association(      "JurorQuestion", null, null,     IsForeignKey = true) ]
        [In8UIPropertyLabel(          ResourceName = "resource3A72C033659430AF5A2696FF2D8EF935CB39DE407002FA17CF345CDAA9A1560E", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(            ResourceName = "resource3A72C033659430AF5A2696FF2D8EF935CB39DE407002FA17CF345CDAA9A1560E", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(    ResourceName = "resource3A72C033659430AF5A2696FF2D8EF935CB39DE407002FA17CF345CDAA9A1560E", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(      ResourceName = "resource3A72C033659430AF5A2696FF2D8EF935CB39DE407002FA17CF345CDAA9A1560E", ResourceType = typeof(Strings))]
        [Display(                     Name = nameof(Strings.resource3A72C033659430AF5A2696FF2D8EF935CB39DE407002FA17CF345CDAA9A1560E), ShortName = nameof(Strings.resource3A72C033659430AF5A2696FF2D8EF935CB39DE407002FA17CF345CDAA9A1560E), Description = nameof(Strings.resource3A72C033659430AF5A2696FF2D8EF935CB39DE407002FA17CF345CDAA9A1560E), Prompt = nameof(Strings.resource3A72C033659430AF5A2696FF2D8EF935CB39DE407002FA17CF345CDAA9A1560E), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(       "TrialJuryLink")]
        public virtual TrialJuryViewModel TrialJury
        {
            get
            {
                return trialJury;
            }
            set
            {
                ChangeProperty(ref trialJury, value, nameof(TrialJury));
            }
        }
        [SourceProperty("TrialJury")]
        public virtual Link TrialJuryLink { get; set; }        

        public static JurorQuestionViewModel CreateWithDefaults()
        {
            var instance = new JurorQuestionViewModel();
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

        public override void SetDefaults()
        {
            base.SetDefaults();
            ChargedEntityViolations = new ObservableCollection<ChargedEntityViolationViewModel>();
            ChargedEntityViolationElements = new ObservableCollection<ChargedEntityViolationElementViewModel>();
            CourtActivityAttachments = new ObservableCollection<CourtActivityAttachmentViewModel>();
            CourtEvidences = new ObservableCollection<CourtEvidenceViewModel>();
            Entities = new ObservableCollection<EntityViewModel>();
        }
    }
}
