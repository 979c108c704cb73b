/*
 * Holds the editable settings for a report as a view model: header and footer text, a
 * one-character cite separator, a title for a citable-items list, a bracket option, and on/off
 * switches for contents, figures, date, page count and a supporting list. Each settable property
 * stores into its own private field through the base class's ChangeProperty, so every write takes
 * the same path. Labels, descriptions, prompts and group names are resource keys looked up in
 * Properties.Strings, not literal text. CreateWithDefaults builds an instance and runs SetDefaults
 * with IsLoading raised, then lowers the flag before the caller sees the object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using SolreTro.Annotations.Attributes;
using SolreTro.Documents;
using SolreTro.Documents.ViewModel;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;

namespace SolreTro.Reports.ViewModel
{
    /// <summary>
    /// These class-level attributes carry resource keys rather than wording. The description and
    /// the singular name share one key, and the plural uses another. Changing how the class is
    /// labelled therefore means editing the entries in Properties.Strings. Giving the description
    /// alone different wording would need a key of its own here.
    /// </summary>
    [In8UIClassDescription(ResourceName = "resource9ED0DF7AFD8C8C42DF02281359DF2FA8414469A46C3B9950891C7673160F7362", ResourceType = typeof(Properties.Strings))]
    [In8UISingularName(ResourceName = "resource9ED0DF7AFD8C8C42DF02281359DF2FA8414469A46C3B9950891C7673160F7362", ResourceType = typeof(Properties.Strings))]
    [In8UIPluralName(ResourceName = "resource7194E6AA86B0CD55F3E3AC573FAB435F655F3E346957E621B1DBD1EC0BB6AEC3", ResourceType = typeof(Properties.Strings))]
    [global::System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ReportSettingsViewModel : ViewModelBase, IReportSettings, IKeyedObjectBase
    {
        /// <summary>
        /// Backing field for CitableItemBracketOption. It holds default(CitableItemBracketOption)
        /// until something assigns it, because SetDefaults in this class sets nothing.
        /// </summary>
        private CitableItemBracketOption citableItemBracketOption;
        /// <summary>
        /// Starts as null, which fails the Required rule on CitableItemsListTitle until a title is
        /// set.
        /// </summary>
        private String citableItemsListTitle;
        /// <summary>
        /// Only the property's StringLength(1) attribute limits this to one character. The field
        /// itself accepts any string, and the limit is checked only when validation runs over the
        /// attributes.
        /// </summary>
        private String citeSeparator;
        /// <summary>
        /// Like header, this field takes text of any length; the 250-character limit lives only on
        /// the property's attributes.
        /// </summary>
        private String footer;
        /// <summary>
        /// Null until assigned, so a fresh instance fails Required on Header until the text is
        /// filled in.
        /// </summary>
        private String header;
        /// <summary>
        /// The five Boolean fields start as false, and nothing in this class sets them otherwise.
        /// </summary>
        private Boolean showCurrentDateInFooter;
        private Boolean showNumberofPagesInFooter;
        private Boolean showSupportingCitableItemsList;
        private Boolean tableOfContents;
        private Boolean tableOfFigures;

        /// <summary>
        /// Gets or sets Citable Item Bracket Option
        /// </summary>
        [In8UIPropertyLabel(ResourceName = "resourceEE2BC552C274011D8093463E9F0722A71039C61073B21C96638874DDA32E5715", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceEE2BC552C274011D8093463E9F0722A71039C61073B21C96638874DDA32E5715", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource685F4CA251C5E7DC862E06194F501994774C982447A3DDB737E8FBE79DA97AB6", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource98E1800C883509181852CFAB132C0B19615248639F0213A365C137CF6A1B57FA", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resourceEE2BC552C274011D8093463E9F0722A71039C61073B21C96638874DDA32E5715", ShortName = "resourceEE2BC552C274011D8093463E9F0722A71039C61073B21C96638874DDA32E5715", Description = "resource685F4CA251C5E7DC862E06194F501994774C982447A3DDB737E8FBE79DA97AB6", Prompt = "resource98E1800C883509181852CFAB132C0B19615248639F0213A365C137CF6A1B57FA", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(10)]
        [LinkProperty(nameof(CitableItemBracketOptionLink))]
        public virtual CitableItemBracketOption CitableItemBracketOption
        {
            // Reads the field directly and never consults CitableItemBracketOptionLink. The two
            // are tied only through the LinkProperty attribute above, so keeping them in step is
            // up to whatever reads that attribute.
            get { return citableItemBracketOption; }
            // Passes the field by reference so ChangeProperty does the assignment itself and can
            // see the old and new values. Writing the field directly would bypass whatever that
            // base method does on a change.
            set { ChangeProperty(ref citableItemBracketOption, value); }
        }

        /// <summary>
        /// Gets or sets Citable Items List Title
        /// </summary>
        [In8UIRequired]
        [Required]
        [In8UIStringLengthValidation(250)]
        [StringLength(250)]
        [In8UIPropertyLabel(ResourceName = "resourceD9F63127FDBD1A374D2C3EFD561A6D003E5FECD7CEF7F575B85243A78381A007", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceD9F63127FDBD1A374D2C3EFD561A6D003E5FECD7CEF7F575B85243A78381A007", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceE91A094F915156F6DABE5989A1B886232E2DF133836AB97A83CA4B2584D5E85C", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceFCDB403AC0A0014A212475520BCC0FA8591D2E8E187152A8D8ED9BC0BDECC249", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resourceD9F63127FDBD1A374D2C3EFD561A6D003E5FECD7CEF7F575B85243A78381A007", ShortName = "resourceD9F63127FDBD1A374D2C3EFD561A6D003E5FECD7CEF7F575B85243A78381A007", Description = "resourceE91A094F915156F6DABE5989A1B886232E2DF133836AB97A83CA4B2584D5E85C", Prompt = "resourceFCDB403AC0A0014A212475520BCC0FA8591D2E8E187152A8D8ED9BC0BDECC249", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(9)]
        [In8UICasing(CasingType = StringCasingType.None)]
        public virtual String CitableItemsListTitle
        {
            // May return null, since the field starts unassigned.
            get { return citableItemsListTitle; }
            // The setter stores any value, including one that breaks the rules above. For example,
            // a 300-character title is kept as is and reported as invalid only when validation
            // runs.
            set { ChangeProperty(ref citableItemsListTitle, value); }
        }

        /// <summary>
        /// Gets or sets Cite Separator
        /// </summary>
        [In8UIRequired]
        [Required]
        [In8UIStringLengthValidation(1)]
        [StringLength(1)]
        [In8UIPropertyLabel(ResourceName = "resource36780286F90019CE0305D2CD87236121DF9EEA2FC7F318AA1BEC0D3C407A2C10", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource36780286F90019CE0305D2CD87236121DF9EEA2FC7F318AA1BEC0D3C407A2C10", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource21BD8BD2E470BD4D105619CA6006F077106BA6CF64B181E1E3F1A4E5771AD93A", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource6AF5B73B8C247ABA40B8BDC22F54588F8B3B7495BB97F46BC064387D4D53ECD9", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource36780286F90019CE0305D2CD87236121DF9EEA2FC7F318AA1BEC0D3C407A2C10", ShortName = "resource36780286F90019CE0305D2CD87236121DF9EEA2FC7F318AA1BEC0D3C407A2C10", Description = "resource21BD8BD2E470BD4D105619CA6006F077106BA6CF64B181E1E3F1A4E5771AD93A", Prompt = "resource6AF5B73B8C247ABA40B8BDC22F54588F8B3B7495BB97F46BC064387D4D53ECD9", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(5)]
        [In8UICasing(CasingType = StringCasingType.None)]
        public virtual String CiteSeparator
        {
            // DataAnnotations checks decide what is accepted here. "," passes both rules. ", "
            // (two characters) fails StringLength(1). "" fails Required, because RequiredAttribute
            // rejects empty strings by default.
            get { return citeSeparator; }
            // Same write path as the other setters, with no trimming or length check at assignment
            // time.
            set { ChangeProperty(ref citeSeparator, value); }
        }

        /// <summary>
        /// Gets Detail Description
        /// </summary>
        [In8UIPropertyLabel(ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", ShortName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", Description = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", Prompt = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.None)]
        [ReadOnly(true)]
        public override String DetailDescription
        {
            // Always returns an empty string and has no setter, matching ReadOnly(true). Anything
            // that builds a detail line from this member shows nothing for a settings object.
            get { return String.Empty; }
        }

        /// <summary>
        /// Gets Display Description
        /// </summary>
        [In8UIPropertyLabel(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ShortName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", Description = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", Prompt = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.None)]
        [ReadOnly(true)]
        public override String DisplayDescription
        {
            // Overrides the base display text with an empty string on every call, so lists that
            // show DisplayDescription have no text to show for this object.
            get { return String.Empty; }
        }

        /// <summary>
        /// Gets or sets Footer
        /// </summary>
        [In8UIRequired]
        [Required]
        [In8UIStringLengthValidation(250)]
        [StringLength(250)]
        [In8UIPropertyLabel(ResourceName = "resource26C87BB51E6978FE3987340C0056537A696A85A7D46C8BF3291ED13C45B34958", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource26C87BB51E6978FE3987340C0056537A696A85A7D46C8BF3291ED13C45B34958", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource26C87BB51E6978FE3987340C0056537A696A85A7D46C8BF3291ED13C45B34958", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceED5E15DC852B348ACBBE9573E9D0720238FC5E619EBAB70C536C71FAD4AAF83D", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource26C87BB51E6978FE3987340C0056537A696A85A7D46C8BF3291ED13C45B34958", ShortName = "resource26C87BB51E6978FE3987340C0056537A696A85A7D46C8BF3291ED13C45B34958", Description = "resource26C87BB51E6978FE3987340C0056537A696A85A7D46C8BF3291ED13C45B34958", Prompt = "resourceED5E15DC852B348ACBBE9573E9D0720238FC5E619EBAB70C536C71FAD4AAF83D", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(7)]
        [In8UICasing(CasingType = StringCasingType.None)]
        public virtual String Footer
        {
            // Required with default RequiredAttribute settings rejects null, empty and
            // whitespace-only text. A footer of "   " therefore fails just as null does, and
            // anything over 250 characters fails StringLength.
            get { return footer; }
            // Stores through ChangeProperty like every other settable property here, so validation
            // still sees the value exactly as it was assigned.
            set { ChangeProperty(ref footer, value); }
        }

        /// <summary>
        /// Gets or sets Header
        /// </summary>
        [In8UIRequired]
        [Required]
        [In8UIStringLengthValidation(250)]
        [StringLength(250)]
        [In8UIPropertyLabel(ResourceName = "resourceBA5CAA4285A84D88129280D2C3F6D796B4E2DA069981E845BDAA55D9E6CFE7B5", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceBA5CAA4285A84D88129280D2C3F6D796B4E2DA069981E845BDAA55D9E6CFE7B5", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceBA5CAA4285A84D88129280D2C3F6D796B4E2DA069981E845BDAA55D9E6CFE7B5", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource1CD8C09E06A8E67A56941D17636502F09EE1DEC40A220CBC3E62D81A576035A4", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resourceBA5CAA4285A84D88129280D2C3F6D796B4E2DA069981E845BDAA55D9E6CFE7B5", ShortName = "resourceBA5CAA4285A84D88129280D2C3F6D796B4E2DA069981E845BDAA55D9E6CFE7B5", Description = "resourceBA5CAA4285A84D88129280D2C3F6D796B4E2DA069981E845BDAA55D9E6CFE7B5", Prompt = "resource1CD8C09E06A8E67A56941D17636502F09EE1DEC40A220CBC3E62D81A576035A4", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(6)]
        [In8UICasing(CasingType = StringCasingType.None)]
        public virtual String Header
        {
            // Same rules as Footer: required, at most 250 characters, and no casing applied
            // because CasingType is None.
            get { return header; }
            // A null assignment is accepted here and only flagged when Required is evaluated.
            set { ChangeProperty(ref header, value); }
        }

        /// <summary>
        /// Gets or sets Show Current Date in Footer
        /// </summary>
        [In8UIRequired]
        [Required]
        [In8UIPropertyLabel(ResourceName = "resourceE7667B11DE93D349E9C54224206FD349302D71AB3FF38F192F32884F331718A6", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceE7667B11DE93D349E9C54224206FD349302D71AB3FF38F192F32884F331718A6", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceE7667B11DE93D349E9C54224206FD349302D71AB3FF38F192F32884F331718A6", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceE5DCE54DD64F9F3911631E340590E48F9160E167D76E4A6FAE03992BF33439A0", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resourceE7667B11DE93D349E9C54224206FD349302D71AB3FF38F192F32884F331718A6", ShortName = "resourceE7667B11DE93D349E9C54224206FD349302D71AB3FF38F192F32884F331718A6", Description = "resourceE7667B11DE93D349E9C54224206FD349302D71AB3FF38F192F32884F331718A6", Prompt = "resourceE5DCE54DD64F9F3911631E340590E48F9160E167D76E4A6FAE03992BF33439A0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(3)]
        [In8UISequence(SequenceType = UISequenceType.Column, Sequence = 3)]
        public virtual Boolean ShowCurrentDateInFooter
        {
            // Required on a non-nullable Boolean only asks that a value be present, and false
            // counts as one. An unticked option therefore still passes validation.
            get { return showCurrentDateInFooter; }
            // Writes go through ChangeProperty, so toggling this behaves like any other property
            // change in the class.
            set { ChangeProperty(ref showCurrentDateInFooter, value); }
        }

        /// <summary>
        /// Gets or sets Show Number of Pages in Footer
        /// </summary>
        [In8UIRequired]
        [Required]
        [In8UIPropertyLabel(ResourceName = "resource0C8C355EB89E500A4B30C4BC59A88D0C0B0A736EBEABF5C34D38F1D57E175F8D", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource0C8C355EB89E500A4B30C4BC59A88D0C0B0A736EBEABF5C34D38F1D57E175F8D", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource0C8C355EB89E500A4B30C4BC59A88D0C0B0A736EBEABF5C34D38F1D57E175F8D", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource807A4081EECB64A49E1101059F11B7FA81A9FC4ED0125FD85D9F855C62CAA6D7", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource0C8C355EB89E500A4B30C4BC59A88D0C0B0A736EBEABF5C34D38F1D57E175F8D", ShortName = "resource0C8C355EB89E500A4B30C4BC59A88D0C0B0A736EBEABF5C34D38F1D57E175F8D", Description = "resource0C8C355EB89E500A4B30C4BC59A88D0C0B0A736EBEABF5C34D38F1D57E175F8D", Prompt = "resource807A4081EECB64A49E1101059F11B7FA81A9FC4ED0125FD85D9F855C62CAA6D7", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(4)]
        [In8UISequence(SequenceType = UISequenceType.Column, Sequence = 3)]
        public virtual Boolean ShowNumberofPagesInFooter
        {
            // All five Booleans carry the same In8UISequence value, Sequence = 3. Their column
            // positions are 1 to 4 and 8, so this one at 4 sits after the date option at 3.
            get { return showNumberofPagesInFooter; }
            // Same write path as the other Boolean setters.
            set { ChangeProperty(ref showNumberofPagesInFooter, value); }
        }

        /// <summary>
        /// Gets or sets Show Supporting Citable Items List
        /// </summary>
        [In8UIRequired]
        [Required]
        [In8UIPropertyLabel(ResourceName = "resource343ADE53BABC56719FEBDB1C257A30B6599F1821064502B2C475D1661B7035FD", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource343ADE53BABC56719FEBDB1C257A30B6599F1821064502B2C475D1661B7035FD", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource343ADE53BABC56719FEBDB1C257A30B6599F1821064502B2C475D1661B7035FD", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceEF97736E8B5B3892BA999E36950B2826F390132557B612618E7073330DD12F7C", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource343ADE53BABC56719FEBDB1C257A30B6599F1821064502B2C475D1661B7035FD", ShortName = "resource343ADE53BABC56719FEBDB1C257A30B6599F1821064502B2C475D1661B7035FD", Description = "resource343ADE53BABC56719FEBDB1C257A30B6599F1821064502B2C475D1661B7035FD", Prompt = "resourceEF97736E8B5B3892BA999E36950B2826F390132557B612618E7073330DD12F7C", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(8)]
        [In8UISequence(SequenceType = UISequenceType.Column, Sequence = 3)]
        public virtual Boolean ShowSupportingCitableItemsList
        {
            // Column position 8 places this between Footer at 7 and CitableItemsListTitle at 9.
            // Across the class the positions run 1 to 10 with no repeats, while the declaration
            // order is alphabetical.
            get { return showSupportingCitableItemsList; }
            // Stored through ChangeProperty; the list title it relates to is still required even
            // when this is false.
            set { ChangeProperty(ref showSupportingCitableItemsList, value); }
        }

        /// <summary>
        /// Gets or sets Table of Contents
        /// </summary>
        [In8UIRequired]
        [Required]
        [In8UIPropertyLabel(ResourceName = "resource28E82BD4CE497ECA088F49FDB80E12234B345E9EF7CF3D896FBFFF6C8E8BB03C", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource28E82BD4CE497ECA088F49FDB80E12234B345E9EF7CF3D896FBFFF6C8E8BB03C", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource3DB6FED676EF0723F7CC89AE65E728D6ADEC028E4303263C83FE7805FAE606E8", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource717E6729E3F668200A15E1187419F53323F98528359FC24D2DA073077EE4C51B", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource28E82BD4CE497ECA088F49FDB80E12234B345E9EF7CF3D896FBFFF6C8E8BB03C", ShortName = "resource28E82BD4CE497ECA088F49FDB80E12234B345E9EF7CF3D896FBFFF6C8E8BB03C", Description = "resource3DB6FED676EF0723F7CC89AE65E728D6ADEC028E4303263C83FE7805FAE606E8", Prompt = "resource717E6729E3F668200A15E1187419F53323F98528359FC24D2DA073077EE4C51B", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(1)]
        [In8UISequence(SequenceType = UISequenceType.Column, Sequence = 3)]
        public virtual Boolean TableOfContents
        {
            // Column position 1, the lowest value in the class.
            get { return tableOfContents; }
            // Same write path as the other Boolean setters.
            set { ChangeProperty(ref tableOfContents, value); }
        }

        /// <summary>
        /// Gets or sets Table of Figures
        /// </summary>
        [In8UIRequired]
        [Required]
        [In8UIPropertyLabel(ResourceName = "resource5392B9F917E0E045541E6DC8B6CD23BD96084EB0878C4829DB473A9A359AE403", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource5392B9F917E0E045541E6DC8B6CD23BD96084EB0878C4829DB473A9A359AE403", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource6041594CBEEF7817A105054B31A0FD4DD75720FAE0A300373095C8ADDAB1EA67", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource4E366522A7AE9B73C99F18A0F9A69195F6FED176BC194C9E75DDAA1E32DB808C", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource5392B9F917E0E045541E6DC8B6CD23BD96084EB0878C4829DB473A9A359AE403", ShortName = "resource5392B9F917E0E045541E6DC8B6CD23BD96084EB0878C4829DB473A9A359AE403", Description = "resource6041594CBEEF7817A105054B31A0FD4DD75720FAE0A300373095C8ADDAB1EA67", Prompt = "resource4E366522A7AE9B73C99F18A0F9A69195F6FED176BC194C9E75DDAA1E32DB808C", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(2)]
        [In8UISequence(SequenceType = UISequenceType.Column, Sequence = 3)]
        public virtual Boolean TableOfFigures
        {
            // Column position 2, directly after TableOfContents.
            get { return tableOfFigures; }
            // Same write path as the other Boolean setters.
            set { ChangeProperty(ref tableOfFigures, value); }
        }

        /// <summary>
        /// Gets or sets the Citable Item Bracket Option Link.
        /// </summary>
        public virtual Link CitableItemBracketOptionLink { get; set; }

        /// <summary>
        /// Creates a new instance with default values.
        /// </summary>
        public static ReportSettingsViewModel CreateWithDefaults()
        {
            // Built with the parameterless constructor, so at this point every field holds its CLR
            // default: null strings, false Booleans and the zero enum value.
            ReportSettingsViewModel result = new ReportSettingsViewModel();
            // The try/finally makes sure IsLoading is lowered again on both the normal and the
            // exception path.
            try
            {
                // Raised before SetDefaults runs, so any property changes made while defaults are
                // applied happen while the base reports that the object is loading.
                result.IsLoading = true;
                // Runs the virtual SetDefaults, so a subclass override also runs inside the
                // loading window.
                result.SetDefaults();
                // The return value is captured first, then the finally block runs. The caller
                // therefore receives an object whose IsLoading is already false.
                return result;
            }
            finally
            {
                // If SetDefaults throws, the exception still propagates and no instance is
                // returned, but the flag is cleared on the discarded object anyway.
                result.IsLoading = false;
            }
        }

        /// <summary>
        /// Sets the object property values to the default property values.
        /// </summary>
        public override void SetDefaults()
        {
            // Adds no defaults of its own, so the strings stay null and the Booleans false unless
            // the base assigns them through the virtual setters. A fresh object then fails
            // Required on Header, Footer, CiteSeparator and CitableItemsListTitle until they are
            // filled. Defaults added here should come after this call so the base cannot overwrite
            // them.
            base.SetDefaults();
        }
    }
}
