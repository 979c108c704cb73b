using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SolreTro.Annotations;
using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Project;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    /// <summary>
    /// Represents all data needed for TestifyingWitness.
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    [SearchCategory(CategoryName = "Court Activity")]
    [In8UIClassDescription(ResourceType = typeof(Strings), ResourceName = "resource3DBB5230CCEDE3233641CD125FB6F623F81392EF79FA7831868117CCF3063F7C")]
    [In8UISingularName(ResourceType = typeof(Strings), ResourceName = "resource3DBB5230CCEDE3233641CD125FB6F623F81392EF79FA7831868117CCF3063F7C")]
    [In8UIPluralName(ResourceType = typeof(Strings), ResourceName = "resourceAC0C8C7A3C699604AD1054344E8B8DC3A98002C409ED5ECF3D1D735E0937192D")]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    [In8UIUserCreate(CanUserCreate = true)]
    public class TestifyingWitnessViewModel : ViewModelBase, IUserCreatable, IKeyedObjectBase
    {
        #region Private Members
        private Int32  order; 
        private IFuzzyDateTimeOffset  scheduledDateStart; 
        private IFuzzyDateTimeOffset  scheduledDateEnd; 
        private IFuzzyDateTimeOffset  dateOccurredStart; 
        private IFuzzyDateTimeOffset  dateOccurredEnd; 
        private Int32  anticipatedLengthofTestimony; 
        private Boolean  expertWitness;
        private ICollection<CourtEvidenceViewModel> courtEvidences; 
        private ICollection<CourtEvidenceViewModel> evidencePresentedToWitnesses; 
        private CourtEvidenceViewModel  evidenceToPresentToWitness; 
        private ICollection<MotionViewModel> motions; 
        private ICollection<TestifyingWitnessQuestionViewModel> testifyingWitnessQuestions; 
        private ICollection<TrialObjectionViewModel> trialObjections; 
        private ICollection<TestifyingWitnessQuestionViewModel> anticipatedCrossQuestions; 
        private ICollection<TestifyingWitnessQuestionViewModel> directQuestions; 
        private ICollection<TestifyingWitnessQuestionViewModel> redirectQuestions; 
        private SolreTro.Entities.IPerson  witness; 
        #endregion
        #region Public Properties
        /// <summary>
        /// Gets or sets the Order value
        /// </summary>
        [In8UIRequired]
        [Required]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource4804E6508E33F52148DF7A7DA6BFFCA97AD04B3715D4734821B03D7EA1A99799")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resourceB2DDB2807522DACB1FCDB54BD4A864E3B73C82068B4D967D1FF28248E69DAAEE")]
        [Display(Name = "resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", ShortName = "resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", Description = "resource4804E6508E33F52148DF7A7DA6BFFCA97AD04B3715D4734821B03D7EA1A99799", Prompt = "resourceB2DDB2807522DACB1FCDB54BD4A864E3B73C82068B4D967D1FF28248E69DAAEE", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(1)]
        [In8UISequence(Sequence = 1, SequenceType = UISequenceType.NormalSequence)]
        public virtual Int32  Order
        {
	        get { return order; }
            set
            {
                ChangeProperty(ref order, value, "Order");
            }
        }
        /// <summary>
        /// Gets or sets the ScheduledDateStart value
        /// </summary>
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource53056871E291842C96B9E4DA298953F4FBEEA809826A03B141E58CCAD66537FC")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource53056871E291842C96B9E4DA298953F4FBEEA809826A03B141E58CCAD66537FC")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceAC70E96BAC8EEB8B678BDEC499BDBD73C69BF140BAD61E671A6250D139AC0489")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resourceA177B2D4239F11F0B98501B619318C62585FD55D7D4D79C03AD1D6CB05219DB4")]
        [Display(Name = "resource53056871E291842C96B9E4DA298953F4FBEEA809826A03B141E58CCAD66537FC", ShortName = "resource53056871E291842C96B9E4DA298953F4FBEEA809826A03B141E58CCAD66537FC", Description = "resourceAC70E96BAC8EEB8B678BDEC499BDBD73C69BF140BAD61E671A6250D139AC0489", Prompt = "resourceA177B2D4239F11F0B98501B619318C62585FD55D7D4D79C03AD1D6CB05219DB4", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UINestedValidation]
        [EagerLoad]
        [In8UIEditor("Obnonor.UIModule.FuzzyDateEditor")]
        [In8UIEditorParameter("ShouldAllowTime", "true")]
        [In8UIEditorParameter("ShowUnknownDateQualifiers", "true")]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(2)]
        [In8UISequence(Sequence = 2, SequenceType = UISequenceType.NormalSequence)]
        public virtual IFuzzyDateTimeOffset  ScheduledDateStart
        {
	        get { return scheduledDateStart; }
            set
            {
                ChangeProperty(ref scheduledDateStart, value, "ScheduledDateStart");
            }
        }
        /// <summary>
        /// Gets or sets the ScheduledDateEnd value
        /// </summary>
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource05C124597DFE6E4BF7BB39B1E8BD193E928326CCE3534E276A3EF1C0BE379E2F")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource05C124597DFE6E4BF7BB39B1E8BD193E928326CCE3534E276A3EF1C0BE379E2F")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource5B44B5BB28A05EC158165D441E90A7DC4A2435F7BA2E5F9B760A314881AABC62")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resourceEE50906B22B334DC485FAD11C50C39D91B1D5FD3EECC2F02EAE9A7B10F247BBB")]
        [Display(Name = "resource05C124597DFE6E4BF7BB39B1E8BD193E928326CCE3534E276A3EF1C0BE379E2F", ShortName = "resource05C124597DFE6E4BF7BB39B1E8BD193E928326CCE3534E276A3EF1C0BE379E2F", Description = "resource5B44B5BB28A05EC158165D441E90A7DC4A2435F7BA2E5F9B760A314881AABC62", Prompt = "resourceEE50906B22B334DC485FAD11C50C39D91B1D5FD3EECC2F02EAE9A7B10F247BBB", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UINestedValidation]
        [EagerLoad]
        [In8UIEditor("Obnonor.UIModule.FuzzyDateEditor")]
        [In8UIEditorParameter("ShouldAllowTime", "true")]
        [In8UIEditorParameter("ShowUnknownDateQualifiers", "true")]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(3)]
        [In8UISequence(Sequence = 3, SequenceType = UISequenceType.NormalSequence)]
        public virtual IFuzzyDateTimeOffset  ScheduledDateEnd
        {
	        get { return scheduledDateEnd; }
            set
            {
                ChangeProperty(ref scheduledDateEnd, value, "ScheduledDateEnd");
            }
        }
        /// <summary>
        /// Gets or sets the DateOccurredStart value
        /// </summary>
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resourceDD194DDA78DFD03F485CCD5B61D3BF2340739C765ADD4D35A9EAF3E1FE44DB8E")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resourceDD194DDA78DFD03F485CCD5B61D3BF2340739C765ADD4D35A9EAF3E1FE44DB8E")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceB3E057F29C4488BB611238E5352BDF53C84BBE165DF183B548E28979CF171270")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource1D82F61B5FF6BDCAA7C6DF6C3780E4B0FBF9086586D53B1904DFD2624F973459")]
        [Display(Name = "resourceDD194DDA78DFD03F485CCD5B61D3BF2340739C765ADD4D35A9EAF3E1FE44DB8E", ShortName = "resourceDD194DDA78DFD03F485CCD5B61D3BF2340739C765ADD4D35A9EAF3E1FE44DB8E", Description = "resourceB3E057F29C4488BB611238E5352BDF53C84BBE165DF183B548E28979CF171270", Prompt = "resource1D82F61B5FF6BDCAA7C6DF6C3780E4B0FBF9086586D53B1904DFD2624F973459", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UINestedValidation]
        [EagerLoad]
        [In8UIEditor("Obnonor.UIModule.FuzzyDateEditor")]
        [In8UIEditorParameter("ShouldAllowTime", "true")]
        [In8UIEditorParameter("ShowUnknownDateQualifiers", "true")]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(6)]
        [In8UISequence(SequenceType = UISequenceType.ExtraSequence, Sequence = 6)]
        public virtual IFuzzyDateTimeOffset  DateOccurredStart
        {
	        get { return dateOccurredStart; }
            set
            {
                ChangeProperty(ref dateOccurredStart, value, "DateOccurredStart");
            }
        }
        /// <summary>
        /// Gets the TimelineFuzzyDateTimeOffset value.
        /// </summary>
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceB04774DE188637B0111D739FCD6B0DF5E15EDA2129D1D97B9D74631C39119ACD")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E")]
        [Display(Name = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ShortName = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", Description = "resourceB04774DE188637B0111D739FCD6B0DF5E15EDA2129D1D97B9D74631C39119ACD", Prompt = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [DependentProperty("DateOccurredStart")]
        [In8DoNotPersist]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [NotMapped]
        [ReadOnly(true)]
        public override IFuzzyDateTimeOffset TimelineFuzzyDateTimeOffset
        {
	        get { return DateOccurredStart; }
        }
        /// <summary>
        /// Gets or sets the DateOccurredEnd value
        /// </summary>
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resourceA11AD8BB3DB197055164F7CE4F87078D40D04A3A6062A16386246E8D48A26385")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resourceA11AD8BB3DB197055164F7CE4F87078D40D04A3A6062A16386246E8D48A26385")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource08DF481838FEB4E4534B542A2E0B45F95C1401D2AED13156FCD58DE0E201503D")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource76C496E87B7FA752AF9110ACFAE8E5C11243C2BE3752F277516CD54F18DD5DD1")]
        [Display(Name = "resourceA11AD8BB3DB197055164F7CE4F87078D40D04A3A6062A16386246E8D48A26385", ShortName = "resourceA11AD8BB3DB197055164F7CE4F87078D40D04A3A6062A16386246E8D48A26385", Description = "resource08DF481838FEB4E4534B542A2E0B45F95C1401D2AED13156FCD58DE0E201503D", Prompt = "resource76C496E87B7FA752AF9110ACFAE8E5C11243C2BE3752F277516CD54F18DD5DD1", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UINestedValidation]
        [EagerLoad]
        [In8UIEditor("Obnonor.UIModule.FuzzyDateEditor")]
        [In8UIEditorParameter("ShouldAllowTime", "true")]
        [In8UIEditorParameter("ShowUnknownDateQualifiers", "true")]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(7)]
        [In8UISequence(Sequence = 7, SequenceType = UISequenceType.ExtraSequence)]
        public virtual IFuzzyDateTimeOffset  DateOccurredEnd
        {
	        get { return dateOccurredEnd; }
            set
            {
                ChangeProperty(ref dateOccurredEnd, value, "DateOccurredEnd");
            }
        }
        /// <summary>
        /// Gets or sets the AnticipatedLengthofTestimony value
        /// </summary>
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resourceEF78B0105B5FCC19FA758023FFD0092BC9D7F3F8A4838C8CC13A1325F95E187E")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resourceEF78B0105B5FCC19FA758023FFD0092BC9D7F3F8A4838C8CC13A1325F95E187E")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceB809495BA6B735AFA197E347E1CAB1AABAE57E5918CCDF11062FC28833ACEEC1")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource74D1D3B8F3E9D69EFFD64B8C25FF5DE4FB5003B46DEB213E3D9551C0D8DEE5D8")]
        [Display(Name = "resourceEF78B0105B5FCC19FA758023FFD0092BC9D7F3F8A4838C8CC13A1325F95E187E", ShortName = "resourceEF78B0105B5FCC19FA758023FFD0092BC9D7F3F8A4838C8CC13A1325F95E187E", Description = "resourceB809495BA6B735AFA197E347E1CAB1AABAE57E5918CCDF11062FC28833ACEEC1", Prompt = "resource74D1D3B8F3E9D69EFFD64B8C25FF5DE4FB5003B46DEB213E3D9551C0D8DEE5D8", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(4)]
        [In8UISequence(Sequence = 4, SequenceType = UISequenceType.NormalSequence)]
        public virtual Int32  AnticipatedLengthofTestimony
        {
	        get { return anticipatedLengthofTestimony; }
            set
            {
                ChangeProperty(ref anticipatedLengthofTestimony, value, "AnticipatedLengthofTestimony");
            }
        }
        /// <summary>
        /// Gets or sets the ExpertWitness value
        /// </summary>
        [In8UIRequired]
        [Required]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resourceB767055613D7507D3C423746A3EA242F3C7935A681C8EF44320493D6180B1F46")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resourceB767055613D7507D3C423746A3EA242F3C7935A681C8EF44320493D6180B1F46")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceE26CD760E633CF0D6297CC175804A6F805B105D19CB4C8C947159CB3BFFCC897")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource337787371CFF779441A30E56D89D1C7B00D808E676604AB59A0C078F5FFC8A12")]
        [Display(Name = "resourceB767055613D7507D3C423746A3EA242F3C7935A681C8EF44320493D6180B1F46", ShortName = "resourceB767055613D7507D3C423746A3EA242F3C7935A681C8EF44320493D6180B1F46", Description = "resourceE26CD760E633CF0D6297CC175804A6F805B105D19CB4C8C947159CB3BFFCC897", Prompt = "resource337787371CFF779441A30E56D89D1C7B00D808E676604AB59A0C078F5FFC8A12", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(5)]
        [In8UISequence(Sequence = 5, SequenceType = UISequenceType.NormalSequence)]
        public virtual Boolean  ExpertWitness
        {
	        get { return expertWitness; }
            set
            {
                ChangeProperty(ref expertWitness, value, "ExpertWitness");
            }
        }
        /// <summary>
        /// Gets the DisplayDescription value.
        /// </summary>
        [DependentProperty(
            "ScheduledDateStart")]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0")]
        [Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.Normal)]
        [ReadOnly(true)]
        public override string DisplayDescription
        {
	        get { return ScheduledDateStart?.ToString() ?? Strings.resource8290035D4CF4B73639357A7251E0192EBE5B5242A6A3E3148F764C10E73291B2; }
        }
        /// <summary>
        /// Gets the DetailDescription value.
        /// </summary>
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27")]
        [Display(Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.Normal)]
        [ReadOnly(true)]
        public override string DetailDescription
        {
	        get { return string.Empty; }
        }
        [Association("CourtEvidence", null, null)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B")]
        [Display(Name = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", ShortName = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", Description = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", Prompt = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("CourtEvidenceLinks")]
        public virtual ICollection<CourtEvidenceViewModel> CourtEvidences
        {
            get { return courtEvidences; }
            set { ChangeProperty(ref courtEvidences, value, "CourtEvidences"); }
        }

        [SourceProperty("CourtEvidences")]
        public virtual Links CourtEvidenceLinks
        {
            get;
            set;
        }
        [Association("EvidencePresentedToWitness", null, null)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource6EA8C4F2B0BFE64920A43BC9E2EF88161A7229C38534A981D3D70C3C0A92C862")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource6EA8C4F2B0BFE64920A43BC9E2EF88161A7229C38534A981D3D70C3C0A92C862")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource6EA8C4F2B0BFE64920A43BC9E2EF88161A7229C38534A981D3D70C3C0A92C862")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource6EA8C4F2B0BFE64920A43BC9E2EF88161A7229C38534A981D3D70C3C0A92C862")]
        [Display(Name = "resource6EA8C4F2B0BFE64920A43BC9E2EF88161A7229C38534A981D3D70C3C0A92C862", ShortName = "resource6EA8C4F2B0BFE64920A43BC9E2EF88161A7229C38534A981D3D70C3C0A92C862", Description = "resource6EA8C4F2B0BFE64920A43BC9E2EF88161A7229C38534A981D3D70C3C0A92C862", Prompt = "resource6EA8C4F2B0BFE64920A43BC9E2EF88161A7229C38534A981D3D70C3C0A92C862", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("EvidencePresentedToWitnessLinks")]
        public virtual ICollection<CourtEvidenceViewModel> EvidencePresentedToWitnesses
        {
            get { return evidencePresentedToWitnesses; }
            set { ChangeProperty(ref evidencePresentedToWitnesses, value, "EvidencePresentedToWitnesses"); }
        }

        [SourceProperty("EvidencePresentedToWitnesses")]
        public virtual Links EvidencePresentedToWitnessLinks
        {
            get;
            set;
        }
        [Association("EvidenceToPresentToWitness", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource45DA0E40D03821A7F719DA8DA64F911241C4AE1B2917254FC54F2BDAF37EE35A")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource45DA0E40D03821A7F719DA8DA64F911241C4AE1B2917254FC54F2BDAF37EE35A")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource45DA0E40D03821A7F719DA8DA64F911241C4AE1B2917254FC54F2BDAF37EE35A")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource45DA0E40D03821A7F719DA8DA64F911241C4AE1B2917254FC54F2BDAF37EE35A")]
        [Display(Name = "resource45DA0E40D03821A7F719DA8DA64F911241C4AE1B2917254FC54F2BDAF37EE35A", ShortName = "resource45DA0E40D03821A7F719DA8DA64F911241C4AE1B2917254FC54F2BDAF37EE35A", Description = "resource45DA0E40D03821A7F719DA8DA64F911241C4AE1B2917254FC54F2BDAF37EE35A", Prompt = "resource45DA0E40D03821A7F719DA8DA64F911241C4AE1B2917254FC54F2BDAF37EE35A", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("EvidenceToPresentToWitnessLink")]
        public virtual CourtEvidenceViewModel  EvidenceToPresentToWitness
        {
	        get { return evidenceToPresentToWitness; }
            set { ChangeProperty(ref evidenceToPresentToWitness, value, "EvidenceToPresentToWitness"); }
        }
        [SourceProperty("EvidenceToPresentToWitness")]
        public virtual Link EvidenceToPresentToWitnessLink
        {
            get;
            set;
        }
        [Association("Motion", null, null)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource8CA344247C18317EBE13C11E1943CC39D955CE937100F53A8129768C9334819D")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource8CA344247C18317EBE13C11E1943CC39D955CE937100F53A8129768C9334819D")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource8CA344247C18317EBE13C11E1943CC39D955CE937100F53A8129768C9334819D")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource8CA344247C18317EBE13C11E1943CC39D955CE937100F53A8129768C9334819D")]
        [Display(Name = "resource8CA344247C18317EBE13C11E1943CC39D955CE937100F53A8129768C9334819D", ShortName = "resource8CA344247C18317EBE13C11E1943CC39D955CE937100F53A8129768C9334819D", Description = "resource8CA344247C18317EBE13C11E1943CC39D955CE937100F53A8129768C9334819D", Prompt = "resource8CA344247C18317EBE13C11E1943CC39D955CE937100F53A8129768C9334819D", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("MotionLinks")]
        public virtual ICollection<MotionViewModel> Motions
        {
            get { return motions; }
            set { ChangeProperty(ref motions, value, "Motions"); }
        }

        [SourceProperty("Motions")]
        public virtual Links MotionLinks
        {
            get;
            set;
        }
        [Association("TestifyingWitnessQuestion", null, null)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource4B4A6D1EB3253ECC5FE63C7414F28450E0A5425D66E26D85D28241C3C4357961")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource4B4A6D1EB3253ECC5FE63C7414F28450E0A5425D66E26D85D28241C3C4357961")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource4B4A6D1EB3253ECC5FE63C7414F28450E0A5425D66E26D85D28241C3C4357961")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource4B4A6D1EB3253ECC5FE63C7414F28450E0A5425D66E26D85D28241C3C4357961")]
        [Display(Name = "resource4B4A6D1EB3253ECC5FE63C7414F28450E0A5425D66E26D85D28241C3C4357961", ShortName = "resource4B4A6D1EB3253ECC5FE63C7414F28450E0A5425D66E26D85D28241C3C4357961", Description = "resource4B4A6D1EB3253ECC5FE63C7414F28450E0A5425D66E26D85D28241C3C4357961", Prompt = "resource4B4A6D1EB3253ECC5FE63C7414F28450E0A5425D66E26D85D28241C3C4357961", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("TestifyingWitnessQuestionLinks")]
        public virtual ICollection<TestifyingWitnessQuestionViewModel> TestifyingWitnessQuestions
        {
            get { return testifyingWitnessQuestions; }
            set { ChangeProperty(ref testifyingWitnessQuestions, value, "TestifyingWitnessQuestions"); }
        }

        [SourceProperty("TestifyingWitnessQuestions")]
        public virtual Links TestifyingWitnessQuestionLinks
        {
            get;
            set;
        }
        [Association("TrialObjection", null, null)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource58387E9D84CDA3EAD8D3531FF11F92147D836128B60C8EE4EEB7D15488F41D62")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource58387E9D84CDA3EAD8D3531FF11F92147D836128B60C8EE4EEB7D15488F41D62")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource58387E9D84CDA3EAD8D3531FF11F92147D836128B60C8EE4EEB7D15488F41D62")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource58387E9D84CDA3EAD8D3531FF11F92147D836128B60C8EE4EEB7D15488F41D62")]
        [Display(Name = "resource58387E9D84CDA3EAD8D3531FF11F92147D836128B60C8EE4EEB7D15488F41D62", ShortName = "resource58387E9D84CDA3EAD8D3531FF11F92147D836128B60C8EE4EEB7D15488F41D62", Description = "resource58387E9D84CDA3EAD8D3531FF11F92147D836128B60C8EE4EEB7D15488F41D62", Prompt = "resource58387E9D84CDA3EAD8D3531FF11F92147D836128B60C8EE4EEB7D15488F41D62", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("TrialObjectionLinks")]
        public virtual ICollection<TrialObjectionViewModel> TrialObjections
        {
            get { return trialObjections; }
            set { ChangeProperty(ref trialObjections, value, "TrialObjections"); }
        }

        [SourceProperty("TrialObjections")]
        public virtual Links TrialObjectionLinks
        {
            get;
            set;
        }
        [Association("AnticipatedCrossQuestion", null, null)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource90616A0A5253285D2E60A9E9F1F994E07475C46C331D79B253702F26A75282BD")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource90616A0A5253285D2E60A9E9F1F994E07475C46C331D79B253702F26A75282BD")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource90616A0A5253285D2E60A9E9F1F994E07475C46C331D79B253702F26A75282BD")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource90616A0A5253285D2E60A9E9F1F994E07475C46C331D79B253702F26A75282BD")]
        [Display(Name = "resource90616A0A5253285D2E60A9E9F1F994E07475C46C331D79B253702F26A75282BD", ShortName = "resource90616A0A5253285D2E60A9E9F1F994E07475C46C331D79B253702F26A75282BD", Description = "resource90616A0A5253285D2E60A9E9F1F994E07475C46C331D79B253702F26A75282BD", Prompt = "resource90616A0A5253285D2E60A9E9F1F994E07475C46C331D79B253702F26A75282BD", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("AnticipatedCrossQuestionLinks")]
        public virtual ICollection<TestifyingWitnessQuestionViewModel> AnticipatedCrossQuestions
        {
            get { return anticipatedCrossQuestions; }
            set { ChangeProperty(ref anticipatedCrossQuestions, value, "AnticipatedCrossQuestions"); }
        }

        [SourceProperty("AnticipatedCrossQuestions")]
        public virtual Links AnticipatedCrossQuestionLinks
        {
            get;
            set;
        }
        [Association("DirectQuestion", null, null)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resourceDEC317AF723A58DF5DC96C2B16566D775134EABF5A273A515520ACB8AEF87180")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resourceDEC317AF723A58DF5DC96C2B16566D775134EABF5A273A515520ACB8AEF87180")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceDEC317AF723A58DF5DC96C2B16566D775134EABF5A273A515520ACB8AEF87180")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resourceDEC317AF723A58DF5DC96C2B16566D775134EABF5A273A515520ACB8AEF87180")]
        [Display(Name = "resourceDEC317AF723A58DF5DC96C2B16566D775134EABF5A273A515520ACB8AEF87180", ShortName = "resourceDEC317AF723A58DF5DC96C2B16566D775134EABF5A273A515520ACB8AEF87180", Description = "resourceDEC317AF723A58DF5DC96C2B16566D775134EABF5A273A515520ACB8AEF87180", Prompt = "resourceDEC317AF723A58DF5DC96C2B16566D775134EABF5A273A515520ACB8AEF87180", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("DirectQuestionLinks")]
        public virtual ICollection<TestifyingWitnessQuestionViewModel> DirectQuestions
        {
            get { return directQuestions; }
            set { ChangeProperty(ref directQuestions, value, "DirectQuestions"); }
        }

        [SourceProperty("DirectQuestions")]
        public virtual Links DirectQuestionLinks
        {
            get;
            set;
        }
        [Association("RedirectQuestion", null, null)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource34C51A0187543BE9FA37862AE2AD61897333B788F910C0CD9A1879C91BB72A03")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource34C51A0187543BE9FA37862AE2AD61897333B788F910C0CD9A1879C91BB72A03")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource34C51A0187543BE9FA37862AE2AD61897333B788F910C0CD9A1879C91BB72A03")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource34C51A0187543BE9FA37862AE2AD61897333B788F910C0CD9A1879C91BB72A03")]
        [Display(Name = "resource34C51A0187543BE9FA37862AE2AD61897333B788F910C0CD9A1879C91BB72A03", ShortName = "resource34C51A0187543BE9FA37862AE2AD61897333B788F910C0CD9A1879C91BB72A03", Description = "resource34C51A0187543BE9FA37862AE2AD61897333B788F910C0CD9A1879C91BB72A03", Prompt = "resource34C51A0187543BE9FA37862AE2AD61897333B788F910C0CD9A1879C91BB72A03", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("RedirectQuestionLinks")]
        public virtual ICollection<TestifyingWitnessQuestionViewModel> RedirectQuestions
        {
            get { return redirectQuestions; }
            set { ChangeProperty(ref redirectQuestions, value, "RedirectQuestions"); }
        }

        [SourceProperty("RedirectQuestions")]
        public virtual Links RedirectQuestionLinks
        {
            get;
            set;
        }
        [Association("TestifyingWitness", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource5464A8914419F3A1A237FCE86C26FB85906A3A3184E9D9F92AAC59FCCD2EAAF9")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource5464A8914419F3A1A237FCE86C26FB85906A3A3184E9D9F92AAC59FCCD2EAAF9")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource5464A8914419F3A1A237FCE86C26FB85906A3A3184E9D9F92AAC59FCCD2EAAF9")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource5464A8914419F3A1A237FCE86C26FB85906A3A3184E9D9F92AAC59FCCD2EAAF9")]
        [Display(Name = "resource5464A8914419F3A1A237FCE86C26FB85906A3A3184E9D9F92AAC59FCCD2EAAF9", ShortName = "resource5464A8914419F3A1A237FCE86C26FB85906A3A3184E9D9F92AAC59FCCD2EAAF9", Description = "resource5464A8914419F3A1A237FCE86C26FB85906A3A3184E9D9F92AAC59FCCD2EAAF9", Prompt = "resource5464A8914419F3A1A237FCE86C26FB85906A3A3184E9D9F92AAC59FCCD2EAAF9", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("WitnessLink")]
        public virtual SolreTro.Entities.IPerson  Witness
        {
	        get { return witness; }
            set { ChangeProperty(ref witness, value, "Witness"); }
        }
        [SourceProperty("Witness")]
        public virtual Link WitnessLink
        {
            get;
            set;
        }
        #endregion
        #region Create With Defaults
        /// <summary>
        /// Creates the With Defaults.
        /// </summary>
        public static TestifyingWitnessViewModel CreateWithDefaults()
        {
            TestifyingWitnessViewModel modelInstance = new TestifyingWitnessViewModel();
            try
            {
                modelInstance.IsLoading = true;
                modelInstance.SetDefaults();
                return modelInstance;
            }
            finally
            {
                modelInstance.IsLoading = false;
            }
        }

        /// <summary>
        /// Sets the defaults.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
        
            CourtEvidences = new ObservableCollection<CourtEvidenceViewModel>();
            EvidencePresentedToWitnesses = new ObservableCollection<CourtEvidenceViewModel>();
            Motions = new ObservableCollection<MotionViewModel>();
            TestifyingWitnessQuestions = new ObservableCollection<TestifyingWitnessQuestionViewModel>();
            TrialObjections = new ObservableCollection<TrialObjectionViewModel>();
            AnticipatedCrossQuestions = new ObservableCollection<TestifyingWitnessQuestionViewModel>();
            DirectQuestions = new ObservableCollection<TestifyingWitnessQuestionViewModel>();
            RedirectQuestions = new ObservableCollection<TestifyingWitnessQuestionViewModel>();
            
            DateOccurredEnd =  FuzzyDateTimeOffset.CreateWithDefaults();
            DateOccurredEnd.DateQualifier = FuzzyDateTimeOffsetQualifier.Unknown;
            DateOccurredStart =  FuzzyDateTimeOffset.CreateWithDefaults();
            DateOccurredStart.DateQualifier = FuzzyDateTimeOffsetQualifier.Unknown;
            ExpertWitness = false;
            ScheduledDateEnd =  FuzzyDateTimeOffset.CreateWithDefaults();
            ScheduledDateEnd.DateQualifier = FuzzyDateTimeOffsetQualifier.Unknown;
            ScheduledDateStart =  FuzzyDateTimeOffset.CreateWithDefaults();
            ScheduledDateStart.DateQualifier = FuzzyDateTimeOffsetQualifier.Unknown;
        }
        #endregion
        #region Public Methods
        protected override void OnPropertyChanged(String propertyName)
        {
            base.OnPropertyChanged(propertyName);
        
            switch (propertyName)
            {
                case "DateOccurredStart":
                    RaisePropertyChanged("TimelineFuzzyDateTimeOffset");
                    break;
                case "ScheduledDateStart":
                    RaisePropertyChanged("DisplayDescription");
                    break;
            }
        }
        #endregion
    }
}
