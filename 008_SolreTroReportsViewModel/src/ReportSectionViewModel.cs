using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Annotations.Attributes;

namespace SolreTro.Reports.ViewModel
{
    /// <summary>
    /// Report section add to report section library !
    /// </summary>
    [In8UIClassDescription(ResourceName = nameof(Properties.Strings.resource0E6F31C1C96036EA02163A08326171431A4CA7E77AA49B314ECD36DEAF48EF61), ResourceType = typeof(Properties.Strings))]
    [In8UIPluralName(ResourceName = nameof(Properties.Strings.resource48E473FD76F38D8F67D40588B9E70059E27E06866CB3BCF29B0FEC3FD5CC62E2), ResourceType = typeof(Properties.Strings))]
    [In8UISingularName(ResourceName = nameof(Properties.Strings.resource0E6F31C1C96036EA02163A08326171431A4CA7E77AA49B314ECD36DEAF48EF61), ResourceType = typeof(Properties.Strings))]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ReportSectionViewModel : ViewModelBase, IReportSection, IKeyedObjectBase
    {

        #region Class Members

        private bool allowUserSection;/// <summary>
                                      /// A flag indicating if a user can add a new entry for that section !
                                      /// </summary>
        private bool canMove;/// <summary>
                             /// Flag to move it section !
                             /// </summary>
        private bool displayInTOC;/// <summary>
                                  /// Indicate if section has to be displayed in the TOC of the report !
                                  /// </summary>
        private bool hide;/// <summary>
                          /// A boolean indicating if the sections must be hidden even if empty when represented as document !
                          /// </summary>
        private int order;/// <summary>
                          /// Represent order of display in report or toc !
                          /// </summary>
        private bool required;/// <summary>
                              /// Flag  indicating if the section is required !
                              /// </summary>
        private string title;/// <summary>
                             /// Name of section !
                             /// </summary>
        private bool userCreated;/// <summary>
                                 /// Indicate if section has been created by user,
                                 /// values will be removed at report removal !
                                 /// </summary>
        private IReport report;/// <summary>
                               /// Report to which the section is linked to !
                               /// </summary>
        private ICollection<IReportSectionDetail> reportSectionDetails;/// <summary>
                                                                             /// Detail attached to report section !
                                                                             /// </summary>
        private IReportSection reportSectionParent;/// <summary>
                                                   /// Represent parent of section !
                                                   /// </summary>
        private ICollection<IReportSection> reportSectionChilds;/// <summary>
                                                                  /// Represent childs of section !
                                                                  /// </summary>
        #endregion Class Members

        #region Class Properties
        /// <summary>
        /// A flag indicating if a user can add a new entry for that section !
        /// </summary>
        [In8UIRequired]
        [Required]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resourceB18211B94969517B4F1E07C35A80EE5F3A60F2C1CB504C78FB4F0669DA7F8D06), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resourceF7CADA8791CB23F892CD704417C68B0378E74FC277C89173252149A651BE4BF4), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resourceF8450E36C1480C94FC40251E015985985D1294BB2F869B2B4AFCC326EF305076), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resourceB18211B94969517B4F1E07C35A80EE5F3A60F2C1CB504C78FB4F0669DA7F8D06), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resourceB18211B94969517B4F1E07C35A80EE5F3A60F2C1CB504C78FB4F0669DA7F8D06), ShortName = nameof(Properties.Strings.resourceF7CADA8791CB23F892CD704417C68B0378E74FC277C89173252149A651BE4BF4), Description = nameof(Properties.Strings.resourceF8450E36C1480C94FC40251E015985985D1294BB2F869B2B4AFCC326EF305076), Prompt = nameof(Properties.Strings.resourceB18211B94969517B4F1E07C35A80EE5F3A60F2C1CB504C78FB4F0669DA7F8D06), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        public virtual bool AllowUserSection
        {
            get { return allowUserSection; }
            set { ChangeProperty(ref allowUserSection, value); }
        }

        /// <summary>
        /// Flag to move it section !
        /// </summary>
        [In8UIRequired]
        [Required]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource3371F8C67F3454941A560D8478A87B28F5FA069FDA19879C4C5472606972A7FD), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource3371F8C67F3454941A560D8478A87B28F5FA069FDA19879C4C5472606972A7FD), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resourceFAFB58047505A21600117C2BE4B20673DF6E2C706B3A3BC52851F5D5AC91459F), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource8BCC029EE058874814E03A4C2D3EEC226B77FA1955067B3C62F0A6FBF38C9186), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resource3371F8C67F3454941A560D8478A87B28F5FA069FDA19879C4C5472606972A7FD), ShortName = nameof(Properties.Strings.resource3371F8C67F3454941A560D8478A87B28F5FA069FDA19879C4C5472606972A7FD), Description = nameof(Properties.Strings.resourceFAFB58047505A21600117C2BE4B20673DF6E2C706B3A3BC52851F5D5AC91459F), Prompt = nameof(Properties.Strings.resource8BCC029EE058874814E03A4C2D3EEC226B77FA1955067B3C62F0A6FBF38C9186), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        public virtual bool CanMove
        {
            get { return canMove; }
            set { ChangeProperty(ref canMove, value); }
        }

        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), ShortName = nameof(Properties.Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), Description = nameof(Properties.Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), Prompt = nameof(Properties.Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.Capitalize)]
        [System.ComponentModel.ReadOnly(true)]
        public override string DetailDescription
        {
            get { return string.Empty; }
            
        }

        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), ShortName = nameof(Properties.Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), Description = nameof(Properties.Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), Prompt = nameof(Properties.Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
        [DependentProperty("Title")]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.Capitalize)]
        [System.ComponentModel.ReadOnly(true)]
        public override string DisplayDescription
        {
            get
            {
                return Title;
            }
            
        }

        /// <summary>
        /// Indicate if section has to be displayed in the TOC of the report !
        /// </summary>
        [In8UIRequired]
        [Required]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource14876601B2467D3D4E0BD288A95EAFA80A467CB6C8E55F05EA8B73E661CE3597), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource14876601B2467D3D4E0BD288A95EAFA80A467CB6C8E55F05EA8B73E661CE3597), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource2CD115516C1639EAD3E76BAC4539EA1244F45F3BBD567C29B392FC4422B501D0), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource37E66A8ED7C3549370EBC70750510BFF0A86018DF32C066A1A535FA1E0C439BE), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resource14876601B2467D3D4E0BD288A95EAFA80A467CB6C8E55F05EA8B73E661CE3597), ShortName = nameof(Properties.Strings.resource14876601B2467D3D4E0BD288A95EAFA80A467CB6C8E55F05EA8B73E661CE3597), Description = nameof(Properties.Strings.resource2CD115516C1639EAD3E76BAC4539EA1244F45F3BBD567C29B392FC4422B501D0), Prompt = nameof(Properties.Strings.resource37E66A8ED7C3549370EBC70750510BFF0A86018DF32C066A1A535FA1E0C439BE), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        public virtual bool DisplayInTOC
        {
            get { return displayInTOC; }
            set { ChangeProperty(ref displayInTOC, value); }
        }

        /// <summary>
        /// A boolean indicating if the sections must be hidden even if empty when represented as document !
        /// </summary>
        [In8UIRequired]
        [Required]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resourceAC20A57BFDE0BBC40BFE70895EB1CFACC944AAFF06CA784053623C569B3E1B3D), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource1F5BB9791A310E136D1564EE23D2A3CC32EA7CE6FA26CB8734EC18B4607AD79E), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource70D8400C64F3461933CB2E7A8768082AA7780B17904AC472A5930212C6F4F3B4), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource37E66A8ED7C3549370EBC70750510BFF0A86018DF32C066A1A535FA1E0C439BE), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resourceAC20A57BFDE0BBC40BFE70895EB1CFACC944AAFF06CA784053623C569B3E1B3D), ShortName = nameof(Properties.Strings.resource1F5BB9791A310E136D1564EE23D2A3CC32EA7CE6FA26CB8734EC18B4607AD79E), Description = nameof(Properties.Strings.resource70D8400C64F3461933CB2E7A8768082AA7780B17904AC472A5930212C6F4F3B4), Prompt = nameof(Properties.Strings.resource37E66A8ED7C3549370EBC70750510BFF0A86018DF32C066A1A535FA1E0C439BE), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [In8UIColumnPosition(4)]
        [In8UISequence(SequenceType = UISequenceType.PersistentDisplay, Sequence = 4)]
        public virtual bool Hide
        {
            get { return hide; }
            set { ChangeProperty(ref hide, value); }
        }

        /// <summary>
        /// Represent order of display in report or toc !
        /// </summary>
        [In8UIRequired]
        [Required]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource23910DF960ED6E7EE6840929701902032BFC06E19390A2EF1A5378BAC3D00BD5), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resourceB2DDB2807522DACB1FCDB54BD4A864E3B73C82068B4D967D1FF28248E69DAAEE), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6), ShortName = nameof(Properties.Strings.resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6), Description = nameof(Properties.Strings.resource23910DF960ED6E7EE6840929701902032BFC06E19390A2EF1A5378BAC3D00BD5), Prompt = nameof(Properties.Strings.resourceB2DDB2807522DACB1FCDB54BD4A864E3B73C82068B4D967D1FF28248E69DAAEE), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [In8UIColumnPosition(1)]
        [In8UISequence(SequenceType = UISequenceType.PersistentDisplay, Sequence = 1)]
        public virtual int Order
        {
            get { return order; }
            set { ChangeProperty(ref order, value); }
        }

        /// <summary>
        /// Flag  indicating if the section is required !
        /// </summary>
        [In8UIRequired]
        [Required]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource4850B174B713D88CFC63DE107830D5388929020E78ABC91FC19BBA7A6821625F), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource4850B174B713D88CFC63DE107830D5388929020E78ABC91FC19BBA7A6821625F), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource8FB61F06B1B982EA8880FC3DB5E565C4BAE0304F107B8847732793964EDAE349), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource0B871B9E4C65080AD7557AF770ED5113F675A2DD7FF9CF179379FCAABA8420D7), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resource4850B174B713D88CFC63DE107830D5388929020E78ABC91FC19BBA7A6821625F), ShortName = nameof(Properties.Strings.resource4850B174B713D88CFC63DE107830D5388929020E78ABC91FC19BBA7A6821625F), Description = nameof(Properties.Strings.resource8FB61F06B1B982EA8880FC3DB5E565C4BAE0304F107B8847732793964EDAE349), Prompt = nameof(Properties.Strings.resource0B871B9E4C65080AD7557AF770ED5113F675A2DD7FF9CF179379FCAABA8420D7), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [In8UIColumnPosition(3)]
        [In8UISequence(SequenceType = UISequenceType.PersistentDisplay, Sequence = 3)]
        public virtual bool Required
        {
            get { return required; }
            set { ChangeProperty(ref required, value); }
        }

        /// <summary>
        /// Name of section !
        /// </summary>
        [In8UIRequired]
        [Required]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource7E8CD2056DA73A7FEFB6CD91F4E5D199D08D9058C517B9A2476B1B520324D674), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource7E8CD2056DA73A7FEFB6CD91F4E5D199D08D9058C517B9A2476B1B520324D674), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource66CD7CB33013BB26017F7B8E86B424B6CB50266872174760430082E78E3F0190), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource19F940DA0F2376FABB24F1D9EE3DD73A144A388BCDA7C9345BC21CDD53D8CD4C), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resource7E8CD2056DA73A7FEFB6CD91F4E5D199D08D9058C517B9A2476B1B520324D674), ShortName = nameof(Properties.Strings.resource7E8CD2056DA73A7FEFB6CD91F4E5D199D08D9058C517B9A2476B1B520324D674), Description = nameof(Properties.Strings.resource66CD7CB33013BB26017F7B8E86B424B6CB50266872174760430082E78E3F0190), Prompt = nameof(Properties.Strings.resource19F940DA0F2376FABB24F1D9EE3DD73A144A388BCDA7C9345BC21CDD53D8CD4C), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [In8UIColumnPosition(2)]
        [In8UISequence(SequenceType = UISequenceType.PersistentDisplay, Sequence = 2)]
        [In8UICasing(CasingType = StringCasingType.Capitalize)]
        public virtual string Title
        {
            get { return title; }
            set { ChangeProperty(ref title, value); }
        }

        /// <summary>
        /// Indicate if section has been created by user,
        /// values will be removed at report removal !
        /// </summary>
        [In8UIRequired]
        [Required]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resourceB501A99B71FCF1BA37E45C20F026B1BA22BFDDA2A479474C37913DF117860637), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resourceB501A99B71FCF1BA37E45C20F026B1BA22BFDDA2A479474C37913DF117860637), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource97469D7E5E008394C07924EFDCF2E08ACFABC914ADD82BBE228DC7E5E144E020), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource9E252336D77BCFCF550089AD4C6E22AF58C0BAB3F93AA720DD589023DF024710), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resourceB501A99B71FCF1BA37E45C20F026B1BA22BFDDA2A479474C37913DF117860637), ShortName = nameof(Properties.Strings.resourceB501A99B71FCF1BA37E45C20F026B1BA22BFDDA2A479474C37913DF117860637), Description = nameof(Properties.Strings.resource97469D7E5E008394C07924EFDCF2E08ACFABC914ADD82BBE228DC7E5E144E020), Prompt = nameof(Properties.Strings.resource9E252336D77BCFCF550089AD4C6E22AF58C0BAB3F93AA720DD589023DF024710), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        public virtual bool UserCreated
        {
            get { return userCreated; }
            set { ChangeProperty(ref userCreated, value); }
        }

        #endregion Class Properties

        #region Class Navigation Properties
        /// <summary>
        /// Report to which the section is linked to !
        /// </summary>
        [SolreTro.Annotations.Attributes.Association("ReportSection", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698), ShortName = nameof(Properties.Strings.resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698), Description = nameof(Properties.Strings.resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698), Prompt = nameof(Properties.Strings.resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [LinkProperty("ReportLink")]
        public virtual IReport Report
        {
            get { return report; }
            set { ChangeProperty(ref report, value); }
        }

        /// <summary>
        /// Store Link for Report !
        /// </summary>
        [SourceProperty("Report")]
        public virtual Link ReportLink { get; set; }

        /// <summary>
        /// Detail attached to report section !
        /// </summary>
        [SolreTro.Annotations.Attributes.Association("ReportSectionDetail", null, null)]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5), ShortName = nameof(Properties.Strings.resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5), Description = nameof(Properties.Strings.resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5), Prompt = nameof(Properties.Strings.resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [LinkProperty("ReportSectionDetailLinks")]
        public virtual ICollection<IReportSectionDetail> ReportSectionDetails
        {
            get { return reportSectionDetails; }
            set { ChangeProperty(ref reportSectionDetails, value); }
        }
        [SourceProperty("ReportSectionDetails")]
        public virtual Links ReportSectionDetailLinks { get; set; }

        /// <summary>
        /// Represent parent of section !
        /// </summary>
        [SolreTro.Annotations.Attributes.Association("ReportSectionChild", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B), ShortName = nameof(Properties.Strings.resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B), Description = nameof(Properties.Strings.resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B), Prompt = nameof(Properties.Strings.resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
        [DataTypes.Annotations.Relationship(RelationshipTypeObject1= DataTypes.RelationshipType.One, RelationshipTypeObject2= DataTypes.RelationshipType.Many, RelationshipTypesLocked= false)]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [LinkProperty("ReportSectionParentLink")]
        public virtual IReportSection ReportSectionParent
        {
            get { return reportSectionParent; }
            set { ChangeProperty(ref reportSectionParent, value); }
        }
        /// <summary>
        /// Store Link for ReportSectionParent !
        /// </summary>
        [SourceProperty("ReportSectionParent")]
        public virtual Link ReportSectionParentLink { get; set; }

        /// <summary>
        /// Represent childs of section !
        /// </summary>
        [SolreTro.Annotations.Attributes.Association("ReportSectionChild", null, null)]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resourceD12CA1E94DC3B7B6F446A6CE38199B1966FD17BA28383DD86856C301E31E3948), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resourceD12CA1E94DC3B7B6F446A6CE38199B1966FD17BA28383DD86856C301E31E3948), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resourceD12CA1E94DC3B7B6F446A6CE38199B1966FD17BA28383DD86856C301E31E3948), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resourceD12CA1E94DC3B7B6F446A6CE38199B1966FD17BA28383DD86856C301E31E3948), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resourceD12CA1E94DC3B7B6F446A6CE38199B1966FD17BA28383DD86856C301E31E3948), ShortName = nameof(Properties.Strings.resourceD12CA1E94DC3B7B6F446A6CE38199B1966FD17BA28383DD86856C301E31E3948), Description = nameof(Properties.Strings.resourceD12CA1E94DC3B7B6F446A6CE38199B1966FD17BA28383DD86856C301E31E3948), Prompt = nameof(Properties.Strings.resourceD12CA1E94DC3B7B6F446A6CE38199B1966FD17BA28383DD86856C301E31E3948), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
        [DataTypes.Annotations.Relationship(RelationshipTypeObject1= DataTypes.RelationshipType.One, RelationshipTypeObject2= DataTypes.RelationshipType.Many, RelationshipTypesLocked= false)]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [LinkProperty("ReportSectionChildLinks")]
        public virtual ICollection<IReportSection> ReportSectionChilds
        {
            get { return reportSectionChilds; }
            set { ChangeProperty(ref reportSectionChilds, value); }
        }
        [SourceProperty("ReportSectionChilds")]
        public virtual Links ReportSectionChildLinks { get; set; }

        #endregion Class Navigation Properties

        #region Constructors

        public ReportSectionViewModel() : base()
        {
            // Required for mapping !
        }

        #endregion Constructors

        #region Factory Methods

        /// <summary>
        /// Create a new ViewModel instance, set defaults !
        /// </summary>
        public static ReportSectionViewModel CreateWithDefaults()
        {
            var result = new ReportSectionViewModel();

            try
            {
                result.IsLoading = true;
                result.SetDefaults();
            }
            finally
            {
                result.IsLoading = false;
            }
            return result;
        }
        #endregion Factory Methods

        #region Override Methods

        /// <summary>
        /// Assigns default values !
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();

            #region Collections
            // Initialised one to many navigation properties !
            ReportSectionDetails = new ObservableCollection<SolreTro.Reports.IReportSectionDetail>();
            ReportSectionChilds = new ObservableCollection<SolreTro.Reports.IReportSection>();
            #endregion Collections
        }

        /// <summary>
        /// Accesses the property name when changed !
        /// </summary>
        /// <param name="propertyName">The name of the property !</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                case "Title":
                    RaisePropertyChanged("DisplayDescription");
                    break;
            }
        }
        #endregion Override Methods
    }

}
