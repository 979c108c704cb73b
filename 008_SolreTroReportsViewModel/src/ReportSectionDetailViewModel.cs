/*
 * Holds the editable state of one report section detail entry: two flags, an integer order, and
 * references to a section item and its parent section. It exposes that state as a view model whose
 * attributes draw labels, prompts, watermarks and a shared group name from string resources. Each
 * stored property keeps a private backing field and writes it through the base class's
 * ChangeProperty helper, passing the field by reference, rather than assigning it directly. Each
 * object reference is paired with a Link property by LinkProperty and SourceProperty attributes
 * that name each other, so a rename must change both names together. CreateWithDefaults builds an
 * instance and runs SetDefaults while IsLoading is raised, and lowers the flag again before the
 * caller gets the object.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.Reports.ViewModel
{
    ///<summary>
    /// A class to represent the view model description for \u0027ReportSectionDetail\u0027.
    ///</summary>
    [In8UIClassDescription(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.resourceF7E45E9EA74311575EBC05D446DEA6D5329B658DF179FCCA9808A1EC60ADD543))]
    [In8UISingularName(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.resourceF7E45E9EA74311575EBC05D446DEA6D5329B658DF179FCCA9808A1EC60ADD543))]
    [In8UIPluralName(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.resourceDFA245D9452D4720740A27EE2D7E93B9F9548B6153CFBA18F73F080141387990))]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public class ReportSectionDetailViewModel : ViewModelBase, IReportSectionDetail, IKeyedObjectBase
    {
        /// <summary>
        /// Backing fields for the settable properties. Only the setters write them in this class,
        /// and SetDefaults adds no values of its own, so a fresh instance starts at false, false,
        /// 0, null and null unless the base class changes them.
        /// </summary>
        private bool canMove;
        private bool hide;
        private int order;
        /// <summary>
        /// Related section item. Its counterpart ReportSectionItemLink is tied to the property only
        /// through the attribute pair, and setting one does not update the other anywhere in this
        /// class.
        /// </summary>
        private IReportSectionItem reportSectionItem;
        /// <summary>
        /// Parent section reference. As with the item, nothing here keeps it in step with
        /// ReportSectionParentLink, so code that sets one side must set the other if both are
        /// expected to agree.
        /// </summary>
        private IReportSection reportSectionParent;

        /// <summary>
        /// Gets or sets a value indicating whether can move.
        /// </summary>
        [In8UIRequired]
        [Required]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.resource3371F8C67F3454941A560D8478A87B28F5FA069FDA19879C4C5472606972A7FD))]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.resource3371F8C67F3454941A560D8478A87B28F5FA069FDA19879C4C5472606972A7FD))]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.resource5341C85073767E7EFEC18743A76266ABD860BF17F80991F9148B96F83BB3910B))]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.resource8BCC029EE058874814E03A4C2D3EEC226B77FA1955067B3C62F0A6FBF38C9186))]
        [Display(
        Name = nameof(Properties.Strings.resource3371F8C67F3454941A560D8478A87B28F5FA069FDA19879C4C5472606972A7FD),
        ShortName = nameof(Properties.Strings.resource3371F8C67F3454941A560D8478A87B28F5FA069FDA19879C4C5472606972A7FD),
        Description = nameof(Properties.Strings.resource5341C85073767E7EFEC18743A76266ABD860BF17F80991F9148B96F83BB3910B),
        Prompt = nameof(Properties.Strings.resource8BCC029EE058874814E03A4C2D3EEC226B77FA1955067B3C62F0A6FBF38C9186),
        GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
        ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        public virtual bool CanMove
        {
            // Read straight from the field with no computation, and no other member of this class
            // consults CanMove.
            get
            {
                return this.canMove;
            }
            set
            {
                // Passes the field by reference so ChangeProperty itself stores the new value.
                // Assigning canMove directly here would bypass whatever the base class does on a
                // change.
                this.ChangeProperty(ref this.canMove, value);
            }
        }

        /// <summary>
        /// Gets the detail description.
        /// </summary>
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30))]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30))]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30))]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30))]
        [Display(
        Name = nameof(Properties.Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30),
        ShortName = nameof(Properties.Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30),
        Description = nameof(Properties.Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30),
        Prompt = nameof(Properties.Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30),
        GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
        ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.Bypass)]
        [ReadOnly(true)]
        public override string DetailDescription
        {
            // The getter ignores every field, so the text stays the same whatever CanMove, Hide,
            // Order or the linked objects hold. The missing setter and [ReadOnly(true)] mean
            // callers can only read it.
            get
            {
                // An empty string, not null, so callers can concatenate or measure it without a
                // null check.
                return String.Empty;
            }
        }

        /// <summary>
        /// Gets the display description.
        /// </summary>
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926))]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926))]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926))]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926))]
        [Display(
        Name = nameof(Properties.Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926),
        ShortName = nameof(Properties.Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926),
        Description = nameof(Properties.Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926),
        Prompt = nameof(Properties.Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926),
        GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
        ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.Bypass)]
        [ReadOnly(true)]
        public override string DisplayDescription
        {
            // Like DetailDescription, this getter reads no state and has no setter.
            get
            {
                // Always String.Empty, so any list or caption built from DisplayDescription shows
                // nothing for these entries.
                return String.Empty;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether hide.
        /// </summary>
        [In8UIRequired]
        [Required]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.resourceAC20A57BFDE0BBC40BFE70895EB1CFACC944AAFF06CA784053623C569B3E1B3D))]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.resourceAC20A57BFDE0BBC40BFE70895EB1CFACC944AAFF06CA784053623C569B3E1B3D))]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.resource37B8D5F2EF7250E5380F020E13CBADD809A3801F3E1B917BE3AD6BD984C2D2A8))]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.resourceBF58E46F3099A3E8D8ACA911EE40C28A11DB014D9CEA1DB4D73DFDF50E5A330E))]
        [Display(
        Name = nameof(Properties.Strings.resourceAC20A57BFDE0BBC40BFE70895EB1CFACC944AAFF06CA784053623C569B3E1B3D),
        ShortName = nameof(Properties.Strings.resourceAC20A57BFDE0BBC40BFE70895EB1CFACC944AAFF06CA784053623C569B3E1B3D),
        Description = nameof(Properties.Strings.resource37B8D5F2EF7250E5380F020E13CBADD809A3801F3E1B917BE3AD6BD984C2D2A8),
        Prompt = nameof(Properties.Strings.resourceBF58E46F3099A3E8D8ACA911EE40C28A11DB014D9CEA1DB4D73DFDF50E5A330E),
        GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
        ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(4)]
        [In8UISequence(SequenceType = UISequenceType.Explicit, Sequence = 4)]
        public virtual bool Hide
        {
            // Hide is fourth in both column position and explicit UI sequence, so it is laid out
            // after Order, which takes position 1. No property in this class claims positions 2 or
            // 3.
            get
            {
                return this.hide;
            }
            set
            {
                // Same ChangeProperty pattern as CanMove. Hide is only stored here, and no member
                // of this class reads it to filter or skip anything.
                this.ChangeProperty(ref this.hide, value);
            }
        }

        /// <summary>
        /// Gets or sets the Order.
        /// </summary>
        [In8UIRequired]
        [Required]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6))]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6))]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.resource755BDC0646326C67704027B7AA768A555F2D08DA5D3A8E40BE61211C81DD44FC))]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.resourceB2DDB2807522DACB1FCDB54BD4A864E3B73C82068B4D967D1FF28248E69DAAEE))]
        [Display(
        Name = nameof(Properties.Strings.resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6),
        ShortName = nameof(Properties.Strings.resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6),
        Description = nameof(Properties.Strings.resource755BDC0646326C67704027B7AA768A555F2D08DA5D3A8E40BE61211C81DD44FC),
        Prompt = nameof(Properties.Strings.resourceB2DDB2807522DACB1FCDB54BD4A864E3B73C82068B4D967D1FF28248E69DAAEE),
        GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
        ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(1)]
        [In8UISequence(SequenceType = UISequenceType.Explicit, Sequence = 1)]
        public virtual int Order
        {
            // Order is an int, so an unset entry reads 0 and cannot be told apart from one
            // explicitly set to 0. Code that sorts details by Order sees both as equal.
            get
            {
                return this.order;
            }
            set
            {
                // Writing the same value again still calls ChangeProperty. Any decision to skip
                // unchanged values belongs to the base class, not to this setter.
                this.ChangeProperty(ref this.order, value);
            }
        }

        /// <summary>
        /// Gets or sets the ReportSectionItem.
        /// </summary>
        [Association("ReportSectionDetail", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230))]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230))]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230))]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230))]
        [Display(
        Name = nameof(Properties.Strings.resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230),
        ShortName = nameof(Properties.Strings.resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230),
        Description = nameof(Properties.Strings.resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230),
        Prompt = nameof(Properties.Strings.resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230),
        GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
        ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("ReportSectionItemLink")]
        public virtual IReportSectionItem ReportSectionItem
        {
            // Returns the stored reference as is. It is null on a freshly created instance,
            // because neither the constructor call nor SetDefaults here assigns it.
            get
            {
                return this.reportSectionItem;
            }
            set
            {
                // Updates only the object reference, and ReportSectionItemLink keeps its previous
                // value.
                this.ChangeProperty(ref this.reportSectionItem, value);
            }
        }

        /// <summary>
        /// Gets or sets the ReportSectionItemLink.
        /// </summary>
        [SourceProperty("ReportSectionItem")]
        public virtual Link ReportSectionItemLink
        {
            // An auto-property with no explicit backing field and no ChangeProperty call, so
            // assigning it skips the base-class change helper that every other setter in this
            // class uses.
            get;
            // Starts null and is never derived from ReportSectionItem in this class, so whoever
            // fills it must do so explicitly.
            set;
        }

        /// <summary>
        /// Gets or sets the ReportSectionParent.
        /// </summary>
        [Association("ReportSectionDetail", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B))]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B))]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B))]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B))]
        [Display(
        Name = nameof(Properties.Strings.resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B),
        ShortName = nameof(Properties.Strings.resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B),
        Description = nameof(Properties.Strings.resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B),
        Prompt = nameof(Properties.Strings.resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B),
        GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
        ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("ReportSectionParentLink")]
        public virtual IReportSection ReportSectionParent
        {
            // Returns the stored parent reference as is. Like the item, it is null until someone
            // assigns it.
            get
            {
                return this.reportSectionParent;
            }
            set
            {
                // Changes only the parent object, and ReportSectionParentLink is left untouched.
                this.ChangeProperty(ref this.reportSectionParent, value);
            }
        }

        /// <summary>
        /// Gets or sets the ReportSectionParentLink.
        /// </summary>
        [SourceProperty("ReportSectionParent")]
        public virtual Link ReportSectionParentLink
        {
            // Plain auto-property like ReportSectionItemLink, outside the ChangeProperty path used
            // by the other setters.
            get;
            // Starts null, and nothing in this class fills it from ReportSectionParent.
            set;
        }

        /// <summary>
        /// Creates an instance of ReportSectionDetailViewModel with the default values set.
        /// </summary>
        /// <returns> A ReportSectionDetail view model with default values set.</returns>
        public static ReportSectionDetailViewModel CreateWithDefaults()
        {
            // Uses the parameterless constructor, so every value the caller sees comes from field
            // defaults plus whatever SetDefaults assigns.
            var viewModel = new ReportSectionDetailViewModel();

            // The try/finally guarantees the loading flag raised below is lowered whether
            // SetDefaults finishes or throws.
            try
            {
                // IsLoading stays true for the whole SetDefaults call, so any base-class code that
                // reads the flag during that call sees loading in progress.
                viewModel.IsLoading = true;

                // SetDefaults runs on the new instance inside the loading window. Its override
                // below only forwards to the base class.
                viewModel.SetDefaults();

                // The return value is captured before the finally block runs, so the caller
                // receives this same instance with IsLoading already back to false.
                return viewModel;
            }
            finally
            {
                // Runs on both paths. After a normal return it runs before control reaches the
                // caller. If SetDefaults throws, the flag is still lowered, the exception
                // propagates, and the partly initialised instance is never handed out.
                viewModel.IsLoading = false;
            }
        }

        /// <summary>
        /// Sets the model defaults.
        /// </summary>
        public override void SetDefaults()
        {
            // Adds nothing to the base defaults, so after CreateWithDefaults CanMove and Hide are
            // false, Order is 0 and all references are null unless ViewModelBase.SetDefaults
            // assigns them. Defaults added here should keep this base call first so they are
            // applied after the base values.
            base.SetDefaults();
        }
    }
}
