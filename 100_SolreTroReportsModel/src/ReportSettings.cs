using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes.Model;
using SolreTro.Documents;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Versioning;

namespace SolreTro.Reports.Model
{
    /// <summary>
    /// ReportSettings object
    /// </summary>

    #region Annotations
    [In8UIClassDescription(ResourceName = "resource9ED0DF7AFD8C8C42DF02281359DF2FA8414469A46C3B9950891C7673160F7362", ResourceType = typeof(Properties.Strings))]
    [In8UISingularName(ResourceName = "resource9ED0DF7AFD8C8C42DF02281359DF2FA8414469A46C3B9950891C7673160F7362", ResourceType = typeof(Properties.Strings))]
    [In8UIPluralName(ResourceName = "resource7194E6AA86B0CD55F3E3AC573FAB435F655F3E346957E621B1DBD1EC0BB6AEC3", ResourceType = typeof(Properties.Strings))]
    #endregion

    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ReportSettings : KeyedObjectBase, IReportSettings
    { 

        #region Documents.CitableItemBracketOption
        /// <summary>
        /// Gets or sets the Documents.CitableItemBracketOption.
        /// </summary>

        #region Annotations
        [In8UIPropertyLabel(ResourceName = "resourceEE2BC552C274011D8093463E9F0722A71039C61073B21C96638874DDA32E5715", ResourceType = typeof(Model.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceEE2BC552C274011D8093463E9F0722A71039C61073B21C96638874DDA32E5715", ResourceType = typeof(Model.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource685F4CA251C5E7DC862E06194F501994774C982447A3DDB737E8FBE79DA97AB6", ResourceType = typeof(Model.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource98E1800C883509181852CFAB132C0B19615248639F0213A365C137CF6A1B57FA", ResourceType = typeof(Model.Properties.Strings))]
        [Display(Name = "resourceEE2BC552C274011D8093463E9F0722A71039C61073B21C96638874DDA32E5715", ShortName = "resourceEE2BC552C274011D8093463E9F0722A71039C61073B21C96638874DDA32E5715", Description = "resource685F4CA251C5E7DC862E06194F501994774C982447A3DDB737E8FBE79DA97AB6", Prompt = "resource98E1800C883509181852CFAB132C0B19615248639F0213A365C137CF6A1B57FA", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Model.Properties.Strings))]
        #endregion
        public virtual CitableItemBracketOption CitableItemBracketOption { get; set; }
        #endregion

        #region CitableItemsListTitle
        /// <summary>
        /// Gets or sets the CitableItemsListTitle.
        /// </summary>

        #region Annotations
        [Required]
        [StringLength(250)]
        [In8UIRequired]
        [In8UIStringLengthValidation(250)]
        [In8UIPropertyLabel(ResourceName = "resourceD9F63127FDBD1A374D2C3EFD561A6D003E5FECD7CEF7F575B85243A78381A007", ResourceType = typeof(Model.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceD9F63127FDBD1A374D2C3EFD561A6D003E5FECD7CEF7F575B85243A78381A007", ResourceType = typeof(Model.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceE91A094F915156F6DABE5989A1B886232E2DF133836AB97A83CA4B2584D5E85C", ResourceType = typeof(Model.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceFCDB403AC0A0014A212475520BCC0FA8591D2E8E187152A8D8ED9BC0BDECC249", ResourceType = typeof(Model.Properties.Strings))]
        [Display(Name = "resourceD9F63127FDBD1A374D2C3EFD561A6D003E5FECD7CEF7F575B85243A78381A007", ShortName = "resourceD9F63127FDBD1A374D2C3EFD561A6D003E5FECD7CEF7F575B85243A78381A007", Description = "resourceE91A094F915156F6DABE5989A1B886232E2DF133836AB97A83CA4B2584D5E85C", Prompt = "resourceFCDB403AC0A0014A212475520BCC0FA8591D2E8E187152A8D8ED9BC0BDECC249", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Model.Properties.Strings))]
        #endregion
        public string CitableItemsListTitle { get; set; }
        #endregion

        #region CiteSeparator
        /// <summary>
        /// Gets or sets the CiteSeparator.
        /// </summary>

        #region Annotations
        [Required]
        [StringLength(1)]
        [In8UIRequired]
        [In8UIStringLengthValidation(1)]
        [In8UIPropertyLabel(ResourceName = "resource36780286F90019CE0305D2CD87236121DF9EEA2FC7F318AA1BEC0D3C407A2C10", ResourceType = typeof(Model.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource36780286F90019CE0305D2CD87236121DF9EEA2FC7F318AA1BEC0D3C407A2C10", ResourceType = typeof(Model.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource21BD8BD2E470BD4D105619CA6006F077106BA6CF64B181E1E3F1A4E5771AD93A", ResourceType = typeof(Model.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource6AF5B73B8C247ABA40B8BDC22F54588F8B3B7495BB97F46BC064387D4D53ECD9", ResourceType = typeof(Model.Properties.Strings))]
        [Display(Name = "resource36780286F90019CE0305D2CD87236121DF9EEA2FC7F318AA1BEC0D3C407A2C10", ShortName = "resource36780286F90019CE0305D2CD87236121DF9EEA2FC7F318AA1BEC0D3C407A2C10", Description = "resource21BD8BD2E470BD4D105619CA6006F077106BA6CF64B181E1E3F1A4E5771AD93A", Prompt = "resource6AF5B73B8C247ABA40B8BDC22F54588F8B3B7495BB97F46BC064387D4D53ECD9", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Model.Properties.Strings))]
        #endregion
        public string CiteSeparator { get; set; }
        #endregion

        #region Footer
        /// <summary>
        /// Gets or sets the Footer.
        /// </summary>

        #region Annotations
        [Required]
        [StringLength(250)]
        [In8UIRequired]
        [In8UIStringLengthValidation(250)]
        [In8UIPropertyLabel(ResourceName = "resource26C87BB51E6978FE3987340C0056537A696A85A7D46C8BF3291ED13C45B34958", ResourceType = typeof(Model.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource26C87BB51E6978FE3987340C0056537A696A85A7D46C8BF3291ED13C45B34958", ResourceType = typeof(Model.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource26C87BB51E6978FE3987340C0056537A696A85A7D46C8BF3291ED13C45B34958", ResourceType = typeof(Model.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceED5E15DC852B348ACBBE9573E9D0720238FC5E619EBAB70C536C71FAD4AAF83D", ResourceType = typeof(Model.Properties.Strings))]
        [Display(Name = "resource26C87BB51E6978FE3987340C0056537A696A85A7D46C8BF3291ED13C45B34958", ShortName = "resource26C87BB51E6978FE3987340C0056537A696A85A7D46C8BF3291ED13C45B34958", Description = "resource26C87BB51E6978FE3987340C0056537A696A85A7D46C8BF3291ED13C45B34958", Prompt = "resourceED5E15DC852B348ACBBE9573E9D0720238FC5E619EBAB70C536C71FAD4AAF83D", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Model.Properties.Strings))]
        #endregion
        public string Footer { get; set; }
        #endregion

        #region Header
        /// <summary>
        /// Gets or sets the Header.
        /// </summary>

        #region Annotations
        [Required]
        [StringLength(250)]
        [In8UIRequired]
        [In8UIStringLengthValidation(250)]
        [In8UIPropertyLabel(ResourceName = "resourceBA5CAA4285A84D88129280D2C3F6D796B4E2DA069981E845BDAA55D9E6CFE7B5", ResourceType = typeof(Model.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceBA5CAA4285A84D88129280D2C3F6D796B4E2DA069981E845BDAA55D9E6CFE7B5", ResourceType = typeof(Model.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceBA5CAA4285A84D88129280D2C3F6D796B4E2DA069981E845BDAA55D9E6CFE7B5", ResourceType = typeof(Model.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource1CD8C09E06A8E67A56941D17636502F09EE1DEC40A220CBC3E62D81A576035A4", ResourceType = typeof(Model.Properties.Strings))]
        [Display(Name = "resourceBA5CAA4285A84D88129280D2C3F6D796B4E2DA069981E845BDAA55D9E6CFE7B5", ShortName = "resourceBA5CAA4285A84D88129280D2C3F6D796B4E2DA069981E845BDAA55D9E6CFE7B5", Description = "resourceBA5CAA4285A84D88129280D2C3F6D796B4E2DA069981E845BDAA55D9E6CFE7B5", Prompt = "resource1CD8C09E06A8E67A56941D17636502F09EE1DEC40A220CBC3E62D81A576035A4", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Model.Properties.Strings))]
        #endregion
        public string Header { get; set; }
        #endregion

        #region ShowCurrentDateInFooter
        /// <summary>
        /// Gets or sets the ShowCurrentDateInFooter.
        /// </summary>

        #region Annotations
        [Required]
        [In8UIRequired]
        [In8UIPropertyLabel(ResourceName = "resourceE7667B11DE93D349E9C54224206FD349302D71AB3FF38F192F32884F331718A6", ResourceType = typeof(Model.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceE7667B11DE93D349E9C54224206FD349302D71AB3FF38F192F32884F331718A6", ResourceType = typeof(Model.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceE7667B11DE93D349E9C54224206FD349302D71AB3FF38F192F32884F331718A6", ResourceType = typeof(Model.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceE5DCE54DD64F9F3911631E340590E48F9160E167D76E4A6FAE03992BF33439A0", ResourceType = typeof(Model.Properties.Strings))]
        [Display(Name = "resourceE7667B11DE93D349E9C54224206FD349302D71AB3FF38F192F32884F331718A6", ShortName = "resourceE7667B11DE93D349E9C54224206FD349302D71AB3FF38F192F32884F331718A6", Description = "resourceE7667B11DE93D349E9C54224206FD349302D71AB3FF38F192F32884F331718A6", Prompt = "resourceE5DCE54DD64F9F3911631E340590E48F9160E167D76E4A6FAE03992BF33439A0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Model.Properties.Strings))]
        #endregion
        public bool ShowCurrentDateInFooter { get; set; }
        #endregion

        #region ShowNumberofPagesInFooter
        /// <summary>
        /// Gets or sets the ShowNumberofPagesInFooter.
        /// </summary>

        #region Annotations
        [Required]
        [In8UIRequired]
        [In8UIPropertyLabel(ResourceName = "resource0C8C355EB89E500A4B30C4BC59A88D0C0B0A736EBEABF5C34D38F1D57E175F8D", ResourceType = typeof(Model.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource0C8C355EB89E500A4B30C4BC59A88D0C0B0A736EBEABF5C34D38F1D57E175F8D", ResourceType = typeof(Model.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource0C8C355EB89E500A4B30C4BC59A88D0C0B0A736EBEABF5C34D38F1D57E175F8D", ResourceType = typeof(Model.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource807A4081EECB64A49E1101059F11B7FA81A9FC4ED0125FD85D9F855C62CAA6D7", ResourceType = typeof(Model.Properties.Strings))]
        [Display(Name = "resource0C8C355EB89E500A4B30C4BC59A88D0C0B0A736EBEABF5C34D38F1D57E175F8D", ShortName = "resource0C8C355EB89E500A4B30C4BC59A88D0C0B0A736EBEABF5C34D38F1D57E175F8D", Description = "resource0C8C355EB89E500A4B30C4BC59A88D0C0B0A736EBEABF5C34D38F1D57E175F8D", Prompt = "resource807A4081EECB64A49E1101059F11B7FA81A9FC4ED0125FD85D9F855C62CAA6D7", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Model.Properties.Strings))]
        #endregion
        public bool ShowNumberofPagesInFooter { get; set; }
        #endregion

        #region ShowSupportingCitableItemsList
        /// <summary>
        /// Gets or sets the ShowSupportingCitableItemsList.
        /// </summary>

        #region Annotations
        [Required]
        [In8UIRequired]
        [In8UIPropertyLabel(ResourceName = "resource343ADE53BABC56719FEBDB1C257A30B6599F1821064502B2C475D1661B7035FD", ResourceType = typeof(Model.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource343ADE53BABC56719FEBDB1C257A30B6599F1821064502B2C475D1661B7035FD", ResourceType = typeof(Model.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource343ADE53BABC56719FEBDB1C257A30B6599F1821064502B2C475D1661B7035FD", ResourceType = typeof(Model.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceEF97736E8B5B3892BA999E36950B2826F390132557B612618E7073330DD12F7C", ResourceType = typeof(Model.Properties.Strings))]
        [Display(Name = "resource343ADE53BABC56719FEBDB1C257A30B6599F1821064502B2C475D1661B7035FD", ShortName = "resource343ADE53BABC56719FEBDB1C257A30B6599F1821064502B2C475D1661B7035FD", Description = "resource343ADE53BABC56719FEBDB1C257A30B6599F1821064502B2C475D1661B7035FD", Prompt = "resourceEF97736E8B5B3892BA999E36950B2826F390132557B612618E7073330DD12F7C", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Model.Properties.Strings))]
        #endregion
        public bool ShowSupportingCitableItemsList { get; set; }
        #endregion

        #region TableOfContents
        /// <summary>
        /// Gets or sets the TableOfContents.
        /// </summary>

        #region Annotations
        [Required]
        [In8UIRequired]
        [In8UIPropertyLabel(ResourceName = "resource28E82BD4CE497ECA088F49FDB80E12234B345E9EF7CF3D896FBFFF6C8E8BB03C", ResourceType = typeof(Model.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource28E82BD4CE497ECA088F49FDB80E12234B345E9EF7CF3D896FBFFF6C8E8BB03C", ResourceType = typeof(Model.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource3DB6FED676EF0723F7CC89AE65E728D6ADEC028E4303263C83FE7805FAE606E8", ResourceType = typeof(Model.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource717E6729E3F668200A15E1187419F53323F98528359FC24D2DA073077EE4C51B", ResourceType = typeof(Model.Properties.Strings))]
        [Display(Name = "resource28E82BD4CE497ECA088F49FDB80E12234B345E9EF7CF3D896FBFFF6C8E8BB03C", ShortName = "resource28E82BD4CE497ECA088F49FDB80E12234B345E9EF7CF3D896FBFFF6C8E8BB03C", Description = "resource3DB6FED676EF0723F7CC89AE65E728D6ADEC028E4303263C83FE7805FAE606E8", Prompt = "resource717E6729E3F668200A15E1187419F53323F98528359FC24D2DA073077EE4C51B", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Model.Properties.Strings))]
        #endregion
        public bool TableOfContents { get; set; }
        #endregion

        #region TableOfFigures
        /// <summary>
        /// Gets or sets the TableOfFigures.
        /// </summary>

        #region Annotations
        [Required]
        [In8UIRequired]
        [In8UIPropertyLabel(ResourceName = "resource5392B9F917E0E045541E6DC8B6CD23BD96084EB0878C4829DB473A9A359AE403", ResourceType = typeof(Model.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource5392B9F917E0E045541E6DC8B6CD23BD96084EB0878C4829DB473A9A359AE403", ResourceType = typeof(Model.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource6041594CBEEF7817A105054B31A0FD4DD75720FAE0A300373095C8ADDAB1EA67", ResourceType = typeof(Model.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource4E366522A7AE9B73C99F18A0F9A69195F6FED176BC194C9E75DDAA1E32DB808C", ResourceType = typeof(Model.Properties.Strings))]
        [Display(Name = "resource5392B9F917E0E045541E6DC8B6CD23BD96084EB0878C4829DB473A9A359AE403", ShortName = "resource5392B9F917E0E045541E6DC8B6CD23BD96084EB0878C4829DB473A9A359AE403", Description = "resource6041594CBEEF7817A105054B31A0FD4DD75720FAE0A300373095C8ADDAB1EA67", Prompt = "resource4E366522A7AE9B73C99F18A0F9A69195F6FED176BC194C9E75DDAA1E32DB808C", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Model.Properties.Strings))]
        #endregion
        public bool TableOfFigures { get; set; }
        #endregion

        #region Instance builder
        /// <summary>
        /// Create a new instance with the defaults set
        /// </summary>
        public static ReportSettings CreateWithDefaults()
        {
            ReportSettings instance = new ReportSettings();
            instance.SetDefaults();
            return instance;

        }
        #endregion

        #region SetDefaults
        /// <summary>
        /// Sets the default values to be used when a new instance is created
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
        }
        #endregion

    }
}
