/*
 * Holds the data of one report section as a plain object: several flags, an ordering number and a
 * title, plus links to its owning report, its detail records, a parent section and child sections.
 * The scalar properties only store and return their backing fields. They do no checks and raise no
 * change notifications, so any rule on their values has to be applied by whatever reads them. The
 * attributes point each property at entries in the Strings resource type for labels, descriptions
 * and prompts, and mark what DataAnnotations validation should demand. An instance that will hold
 * related records should come from CreateWithDefaults, because SetDefaults is the step in this
 * class that assigns the two collections their empty instances.
 */
namespace SolreTro.Reports.Model
{
    /// <summary>
    /// The class-level attributes name Strings resource entries for the type's description and its
    /// singular and plural names; the description and the singular name use the same entry, so
    /// editing that entry changes both. Key handling comes from KeyedObjectBase, and callers reach
    /// the section through IReportSection or IKeyedObjectBase as well as through this concrete
    /// type.
    /// </summary>
    [global::SolreTro.Annotations.Attributes.In8UIClassDescription(ResourceName = "resource0E6F31C1C96036EA02163A08326171431A4CA7E77AA49B314ECD36DEAF48EF61", ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings))]
    [global::SolreTro.Annotations.Attributes.In8UIPluralName(ResourceName = "resource48E473FD76F38D8F67D40588B9E70059E27E06866CB3BCF29B0FEC3FD5CC62E2", ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings))]
    [global::SolreTro.Annotations.Attributes.In8UISingularName(ResourceName = "resource0E6F31C1C96036EA02163A08326171431A4CA7E77AA49B314ECD36DEAF48EF61", ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings))]
    [global::System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ReportSection : global::SolreTro.DataTypes.Model.KeyedObjectBase, global::SolreTro.Reports.IReportSection, global::SolreTro.DataTypes.IKeyedObjectBase
    {
        /// <summary>
        /// A flag that is stored as given, with no side effects. On a non-nullable bool the
        /// DataAnnotations Required attribute never fails, because the value can't be null, so an
        /// unset flag reads false and still passes. The same holds for every other bool here and
        /// for the int Order. Unlike most properties in this class, its Name and ShortName use
        /// different resource entries.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.In8UIRequired]
        [global::System.ComponentModel.DataAnnotations.Required]
        [global::System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings), Name = "resourceB18211B94969517B4F1E07C35A80EE5F3A60F2C1CB504C78FB4F0669DA7F8D06", ShortName = "resourceF7CADA8791CB23F892CD704417C68B0378E74FC277C89173252149A651BE4BF4", Description = "resourceF8450E36C1480C94FC40251E015985985D1294BB2F869B2B4AFCC326EF305076", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resourceB18211B94969517B4F1E07C35A80EE5F3A60F2C1CB504C78FB4F0669DA7F8D06")]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabel(ResourceName = "resourceF7CADA8791CB23F892CD704417C68B0378E74FC277C89173252149A651BE4BF4", ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resourceF8450E36C1480C94FC40251E015985985D1294BB2F869B2B4AFCC326EF305076", ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resourceB18211B94969517B4F1E07C35A80EE5F3A60F2C1CB504C78FB4F0669DA7F8D06", ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings), ResourceName = "resourceB18211B94969517B4F1E07C35A80EE5F3A60F2C1CB504C78FB4F0669DA7F8D06")]
        public bool AllowUserSection
        {
            get
            {
                return _allowUserSection;
            }
            // This setter accepts any value immediately, and no rule in this class links this flag
            // to UserCreated or any other property.
            set
            {
                _allowUserSection = value;
            }
        } private bool _allowUserSection;
        
        /// <summary>
        /// Stored verbatim, and nothing in this class reads it, so a false value does not stop a
        /// caller from changing Order or ReportSectionParent on this section.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.In8UIRequired]
        [global::System.ComponentModel.DataAnnotations.Required]
        [global::System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings), Name = "resource3371F8C67F3454941A560D8478A87B28F5FA069FDA19879C4C5472606972A7FD", ShortName = "resource3371F8C67F3454941A560D8478A87B28F5FA069FDA19879C4C5472606972A7FD", Description = "resourceFAFB58047505A21600117C2BE4B20673DF6E2C706B3A3BC52851F5D5AC91459F", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resource8BCC029EE058874814E03A4C2D3EEC226B77FA1955067B3C62F0A6FBF38C9186")]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabel(ResourceName = "resource3371F8C67F3454941A560D8478A87B28F5FA069FDA19879C4C5472606972A7FD", ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resourceFAFB58047505A21600117C2BE4B20673DF6E2C706B3A3BC52851F5D5AC91459F", ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resource3371F8C67F3454941A560D8478A87B28F5FA069FDA19879C4C5472606972A7FD", ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings), ResourceName = "resource8BCC029EE058874814E03A4C2D3EEC226B77FA1955067B3C62F0A6FBF38C9186")]
        public bool CanMove
        {
            get
            {
                return _canMove;
            }
            // Assigning true or false has no effect beyond the field; no other member is
            // recalculated.
            set
            {
                _canMove = value;
            }
        } private bool _canMove;
        
        /// <summary>
        /// A new instance holds false here, because SetDefaults assigns only the collections, so a
        /// section from CreateWithDefaults starts with this flag off until a caller sets it. Its
        /// Prompt and watermark use the same resource entry as Hide's, so a change to that entry
        /// shows up on both properties.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.In8UIRequired]
        [global::System.ComponentModel.DataAnnotations.Required]
        [global::System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings), Name = "resource14876601B2467D3D4E0BD288A95EAFA80A467CB6C8E55F05EA8B73E661CE3597", ShortName = "resource14876601B2467D3D4E0BD288A95EAFA80A467CB6C8E55F05EA8B73E661CE3597", Description = "resource2CD115516C1639EAD3E76BAC4539EA1244F45F3BBD567C29B392FC4422B501D0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resource37E66A8ED7C3549370EBC70750510BFF0A86018DF32C066A1A535FA1E0C439BE")]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabel(ResourceName = "resource14876601B2467D3D4E0BD288A95EAFA80A467CB6C8E55F05EA8B73E661CE3597", ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resource2CD115516C1639EAD3E76BAC4539EA1244F45F3BBD567C29B392FC4422B501D0", ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resource14876601B2467D3D4E0BD288A95EAFA80A467CB6C8E55F05EA8B73E661CE3597", ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings), ResourceName = "resource37E66A8ED7C3549370EBC70750510BFF0A86018DF32C066A1A535FA1E0C439BE")]
        public bool DisplayInTOC
        {
            get
            {
                return _displayInTOC;
            }
            set
            {
                _displayInTOC = value;
            }
        } private bool _displayInTOC;
        
        /// <summary>
        /// In code this flag is independent of DisplayInTOC. Both can be true at once, and no
        /// setter resolves or rejects that combination. Like AllowUserSection, its Name and
        /// ShortName point at two different resource entries, while most other properties here
        /// reuse one entry for both.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.In8UIRequired]
        [global::System.ComponentModel.DataAnnotations.Required]
        [global::System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings), Name = "resourceAC20A57BFDE0BBC40BFE70895EB1CFACC944AAFF06CA784053623C569B3E1B3D", ShortName = "resource1F5BB9791A310E136D1564EE23D2A3CC32EA7CE6FA26CB8734EC18B4607AD79E", Description = "resource70D8400C64F3461933CB2E7A8768082AA7780B17904AC472A5930212C6F4F3B4", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resource37E66A8ED7C3549370EBC70750510BFF0A86018DF32C066A1A535FA1E0C439BE")]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabel(ResourceName = "resource1F5BB9791A310E136D1564EE23D2A3CC32EA7CE6FA26CB8734EC18B4607AD79E", ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resource70D8400C64F3461933CB2E7A8768082AA7780B17904AC472A5930212C6F4F3B4", ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resourceAC20A57BFDE0BBC40BFE70895EB1CFACC944AAFF06CA784053623C569B3E1B3D", ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings), ResourceName = "resource37E66A8ED7C3549370EBC70750510BFF0A86018DF32C066A1A535FA1E0C439BE")]
        public bool Hide
        {
            get
            {
                return _hide;
            }
            set
            {
                _hide = value;
            }
        } private bool _hide;
        
        /// <summary>
        /// A plain int with no range or uniqueness check. Negative values, zero and duplicates
        /// among sibling sections are all accepted, and a new instance holds 0. A caller that sorts
        /// siblings by this value must decide itself how to order two sections that both hold 0,
        /// since nothing here gives them distinct values.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.In8UIRequired]
        [global::System.ComponentModel.DataAnnotations.Required]
        [global::System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings), Name = "resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", ShortName = "resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", Description = "resource23910DF960ED6E7EE6840929701902032BFC06E19390A2EF1A5378BAC3D00BD5", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resourceB2DDB2807522DACB1FCDB54BD4A864E3B73C82068B4D967D1FF28248E69DAAEE")]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabel(ResourceName = "resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resource23910DF960ED6E7EE6840929701902032BFC06E19390A2EF1A5378BAC3D00BD5", ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings), ResourceName = "resourceB2DDB2807522DACB1FCDB54BD4A864E3B73C82068B4D967D1FF28248E69DAAEE")]
        public int Order
        {
            get
            {
                return _order;
            }
            // Writing a value does not renumber other sections. Setting this section from 2 to 1
            // while a sibling already holds 1 leaves both at 1.
            set
            {
                _order = value;
            }
        } private int _order;
        
        /// <summary>
        /// This bool carries the Required attribute like the others, and that attribute only checks
        /// for null, so false passes validation. The flag's own value is not read anywhere in this
        /// class.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.In8UIRequired]
        [global::System.ComponentModel.DataAnnotations.Required]
        [global::System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings), Name = "resource4850B174B713D88CFC63DE107830D5388929020E78ABC91FC19BBA7A6821625F", ShortName = "resource4850B174B713D88CFC63DE107830D5388929020E78ABC91FC19BBA7A6821625F", Description = "resource8FB61F06B1B982EA8880FC3DB5E565C4BAE0304F107B8847732793964EDAE349", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resource0B871B9E4C65080AD7557AF770ED5113F675A2DD7FF9CF179379FCAABA8420D7")]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabel(ResourceName = "resource4850B174B713D88CFC63DE107830D5388929020E78ABC91FC19BBA7A6821625F", ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resource8FB61F06B1B982EA8880FC3DB5E565C4BAE0304F107B8847732793964EDAE349", ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resource4850B174B713D88CFC63DE107830D5388929020E78ABC91FC19BBA7A6821625F", ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings), ResourceName = "resource0B871B9E4C65080AD7557AF770ED5113F675A2DD7FF9CF179379FCAABA8420D7")]
        public bool Required
        {
            get
            {
                return _required;
            }
            set
            {
                _required = value;
            }
        } private bool _required;
        
        /// <summary>
        /// The only reference-type scalar here. It starts null because SetDefaults leaves it alone,
        /// so a section from CreateWithDefaults fails DataAnnotations Required validation until a
        /// title is assigned. With the attribute's default settings, empty and whitespace-only
        /// strings fail too. For example, "" and "   " are rejected, while "A" passes.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.In8UIRequired]
        [global::System.ComponentModel.DataAnnotations.Required]
        [global::System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings), Name = "resource7E8CD2056DA73A7FEFB6CD91F4E5D199D08D9058C517B9A2476B1B520324D674", ShortName = "resource7E8CD2056DA73A7FEFB6CD91F4E5D199D08D9058C517B9A2476B1B520324D674", Description = "resource66CD7CB33013BB26017F7B8E86B424B6CB50266872174760430082E78E3F0190", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resource19F940DA0F2376FABB24F1D9EE3DD73A144A388BCDA7C9345BC21CDD53D8CD4C")]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabel(ResourceName = "resource7E8CD2056DA73A7FEFB6CD91F4E5D199D08D9058C517B9A2476B1B520324D674", ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resource66CD7CB33013BB26017F7B8E86B424B6CB50266872174760430082E78E3F0190", ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resource7E8CD2056DA73A7FEFB6CD91F4E5D199D08D9058C517B9A2476B1B520324D674", ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings), ResourceName = "resource19F940DA0F2376FABB24F1D9EE3DD73A144A388BCDA7C9345BC21CDD53D8CD4C")]
        public string Title
        {
            get
            {
                return _title;
            }
            // The setter stores the reference as is, with no trimming or null check. Leading or
            // trailing spaces are kept, and null can be assigned again after an earlier validation
            // passed.
            set
            {
                _title = value;
            }
        } private string _title;
        
        /// <summary>
        /// Stored only. Nothing in this class sets it, so CreateWithDefaults leaves it false and a
        /// caller must set it explicitly. No code ties it to AllowUserSection or to Required.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.In8UIRequired]
        [global::System.ComponentModel.DataAnnotations.Required]
        [global::System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings), Name = "resourceB501A99B71FCF1BA37E45C20F026B1BA22BFDDA2A479474C37913DF117860637", ShortName = "resourceB501A99B71FCF1BA37E45C20F026B1BA22BFDDA2A479474C37913DF117860637", Description = "resource97469D7E5E008394C07924EFDCF2E08ACFABC914ADD82BBE228DC7E5E144E020", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resource9E252336D77BCFCF550089AD4C6E22AF58C0BAB3F93AA720DD589023DF024710")]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabel(ResourceName = "resourceB501A99B71FCF1BA37E45C20F026B1BA22BFDDA2A479474C37913DF117860637", ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resource97469D7E5E008394C07924EFDCF2E08ACFABC914ADD82BBE228DC7E5E144E020", ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resourceB501A99B71FCF1BA37E45C20F026B1BA22BFDDA2A479474C37913DF117860637", ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings), ResourceName = "resource9E252336D77BCFCF550089AD4C6E22AF58C0BAB3F93AA720DD589023DF024710")]
        public bool UserCreated
        {
            get
            {
                return _userCreated;
            }
            set
            {
                _userCreated = value;
            }
        } private bool _userCreated;
        
        /// <summary>
        /// The owning report, typed by interface so that any IReport implementation can be
        /// attached. It carries IsForeignKey under the association name ReportSection. As an
        /// auto-property it has no logic, so assigning a report does not add this section to any
        /// collection on that report. The caller has to keep both ends in step.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.Association("ReportSection", null, null, IsForeignKey = true)]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698", ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabel(ResourceName = "resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698", ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698", ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings), ResourceName = "resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698")]
        [global::System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings), Name = "resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698", ShortName = "resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698", Description = "resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698")]
        public virtual global::SolreTro.Reports.IReport Report
        {
            // This property is null on a new instance, and SetDefaults does not touch it, so a
            // section can exist with no report until one is assigned.
            get;
            set;
        }
        
        /// <summary>
        /// Detail records under the ReportSectionDetail association, which has no IsForeignKey
        /// flag. The collection gets its empty instance only from SetDefaults. Until SetDefaults or
        /// an explicit assignment has run, code that adds a detail should not assume the collection
        /// exists.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.Association("ReportSectionDetail", null, null)]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5", ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabel(ResourceName = "resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5", ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5", ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings), ResourceName = "resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5")]
        [global::System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings), Name = "resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5", ShortName = "resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5", Description = "resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5")]
        public virtual global::System.Collections.Generic.ICollection<global::SolreTro.Reports.IReportSectionDetail> ReportSectionDetails
        {
            get;
            // Assigning a new collection swaps the whole set. The earlier collection and its items
            // can no longer be reached through this section.
            set;
        }
        
        /// <summary>
        /// The enclosing section; null means no parent is set. It shares the association name
        /// ReportSectionChild with ReportSectionChilds, and of the two it is the one marked
        /// IsForeignKey. Neither property updates the other, and nothing here stops a section from
        /// being assigned as its own parent, so a walk up this chain relies on the data having no
        /// cycle.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.Association("ReportSectionChild", null, null, IsForeignKey = true)]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B", ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabel(ResourceName = "resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B", ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B", ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings), ResourceName = "resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B")]
        [global::System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings), Name = "resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B", ShortName = "resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B", Description = "resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B")]
        public virtual global::SolreTro.Reports.IReportSection ReportSectionParent
        {
            get;
            set;
        }
        
        /// <summary>
        /// The many side of the ReportSectionChild association, without IsForeignKey. Adding a
        /// section here leaves that section's ReportSectionParent unchanged. A child added to
        /// section A still reports null as its parent until it is also assigned A.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.Association("ReportSectionChild", null, null)]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resourceD12CA1E94DC3B7B6F446A6CE38199B1966FD17BA28383DD86856C301E31E3948", ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabel(ResourceName = "resourceD12CA1E94DC3B7B6F446A6CE38199B1966FD17BA28383DD86856C301E31E3948", ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resourceD12CA1E94DC3B7B6F446A6CE38199B1966FD17BA28383DD86856C301E31E3948", ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings), ResourceName = "resourceD12CA1E94DC3B7B6F446A6CE38199B1966FD17BA28383DD86856C301E31E3948")]
        [global::System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(global::SolreTro.Reports.Model.Properties.Strings), Name = "resourceD12CA1E94DC3B7B6F446A6CE38199B1966FD17BA28383DD86856C301E31E3948", ShortName = "resourceD12CA1E94DC3B7B6F446A6CE38199B1966FD17BA28383DD86856C301E31E3948", Description = "resourceD12CA1E94DC3B7B6F446A6CE38199B1966FD17BA28383DD86856C301E31E3948", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resourceD12CA1E94DC3B7B6F446A6CE38199B1966FD17BA28383DD86856C301E31E3948")]
        public virtual global::System.Collections.Generic.ICollection<global::SolreTro.Reports.IReportSection> ReportSectionChilds
        {
            get;
            set;
        }
        
        /// <summary>
        /// Creates an instance of the type and configures it with default values that were specified in requirements, if any.
        /// </summary>
        ///<returns>A new instance of the type with default values, if any, configured.</returns>
        public static ReportSection CreateWithDefaults()
        {
            // Uses the parameterless constructor, and this class gives the collections no
            // initializer. The SetDefaults call on the next line is what assigns them their empty
            // instances.
            ReportSection reportSection = new global::SolreTro.Reports.Model.ReportSection();
            // This call must come after construction and before the return, so the caller receives
            // the instance only once the base defaults and the empty collections are in place.
            reportSection.SetDefaults();
            
            // Returned as the concrete type, so callers can use members beyond IReportSection
            // without a cast.
            return reportSection;
        }
        
        /// <summary>
        /// Configures an instance with default values that were specified in requirements, if any.
        /// </summary>
        public override void SetDefaults()
        {
            // The base defaults run first, so whatever KeyedObjectBase sets up is in place before
            // the collections are assigned. Any further override of this method needs to keep
            // calling its base for the same reason, or those steps are skipped.
            base.SetDefaults();
            
            // Each call creates a fresh, empty collection, so calling SetDefaults on a populated
            // section discards its details. A section with three details has zero afterwards.
            // Collection<T> serves as the concrete ICollection<T>, and it accepts null items and
            // duplicates.
            ReportSectionDetails = new global::System.Collections.ObjectModel.Collection<global::SolreTro.Reports.IReportSectionDetail>();
            // The same reset applies to the children. Children removed this way still have
            // ReportSectionParent pointing at this section, because nothing here clears that link.
            this.ReportSectionChilds = new global::System.Collections.ObjectModel.Collection<global::SolreTro.Reports.IReportSection>();
        }
    }
}
