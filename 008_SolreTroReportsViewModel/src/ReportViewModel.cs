namespace SolreTro.Reports.ViewModel;

using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.ObjectModel;

using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Reports;
using SolreTro.Reports.ViewModel.Properties;
using SolreTro.Platform;

#pragma warning disable SA1649, SA1402, SA1310
/// <summary>
/// Class ReportViewModel.
/// Implements the <see cref="ViewModelBase" />
/// Implements the <see cref="IReport" />
/// Implements the <see cref="IKeyedObjectBase" />
/// </summary>
/// <seealso cref="ViewModelBase" />
/// <seealso cref="IReport" />
/// <seealso cref="IKeyedObjectBase" />
[In8UIClassDescription(ResourceName = "resourceB6CE788D9786917C9D19ADAA0D904213365607C7F683D7277F508DCF142B4CC2", ResourceType = typeof(Strings))]
[In8UISingularName(ResourceName = "resourceB6CE788D9786917C9D19ADAA0D904213365607C7F683D7277F508DCF142B4CC2", ResourceType = typeof(Strings))]
[In8UIPluralName(ResourceName = "resourceDACCA3CBA3F346A40893112B8670F453650A81138E3705C0034D2392024B9797", ResourceType = typeof(Strings))]
[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class ReportViewModel : ViewModelBase, IReport, IKeyedObjectBase
{
    private IUser author;
    /// <summary>
    /// Gets or sets the author.
    /// </summary>
    [In8UIRequired]
    [Required]
    [In8UIPropertyLabel(ResourceName = "resourceD95082A2EE57F3E40E3050662A346E26A872FD4D0BAF57D293AC5A883F0F4FF5", ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = "resourceD95082A2EE57F3E40E3050662A346E26A872FD4D0BAF57D293AC5A883F0F4FF5", ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = "resourceEF5E416D7586F65280C7C79C5492179BEB1DBD808AAE68F0D09B2025CD5A626A", ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = "resource114300EAFE7D5732AB9317634EC55DBE0FAC75494205B58D1AEAA3FAC3839829", ResourceType = typeof(Strings))]
    [Display(Name = "resourceD95082A2EE57F3E40E3050662A346E26A872FD4D0BAF57D293AC5A883F0F4FF5", ShortName = "resourceD95082A2EE57F3E40E3050662A346E26A872FD4D0BAF57D293AC5A883F0F4FF5", Description = "resourceEF5E416D7586F65280C7C79C5492179BEB1DBD808AAE68F0D09B2025CD5A626A", Prompt = "resource114300EAFE7D5732AB9317634EC55DBE0FAC75494205B58D1AEAA3FAC3839829", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
    [In8UIVisible]
    [Browsable(false)]
    [LinkProperty(nameof(AuthorLink))]
    public virtual IUser Author
    {
        get { return this.author; }

        set
        {
            this.ChangeProperty(ref this.author, value, nameof(Author));
        }
    }

    /// <inheritdoc/>
    [In8UIPropertyLabel(ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", ResourceType = typeof(Strings))]
    [Display(Name = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", ShortName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", Description = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", Prompt = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
    [In8UIVisible]
    [Browsable(false)]
    [In8UICasing(CasingType = StringCasingType.CasingNotSet)]
    [ReadOnly(true)]
    public override string DetailDescription
    {
        get { return string.Empty; }
    }

    /// <inheritdoc/>
    [In8UIPropertyLabel(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(Strings))]
    [Display(Name = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ShortName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", Description = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", Prompt = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
    [DependentProperty(nameof(Title))]
    [In8UIVisible]
    [Browsable(false)]
    [In8UICasing(CasingType = StringCasingType.CasingNotSet)]
    [ReadOnly(true)]
    public override string DisplayDescription
    {
        get { return this.Title; }
    }

    private IReportSettings reportSettings;
    /// <summary>
    /// Gets or sets the report settings.
    /// </summary>
    [In8UIPropertyLabel(ResourceName = "resource9ED0DF7AFD8C8C42DF02281359DF2FA8414469A46C3B9950891C7673160F7362", ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = "resource9ED0DF7AFD8C8C42DF02281359DF2FA8414469A46C3B9950891C7673160F7362", ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = "resource9ED0DF7AFD8C8C42DF02281359DF2FA8414469A46C3B9950891C7673160F7362", ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = "resource4F651E26534A66496F4675986D543A0057F2CD1A36887A88DDF23DB7BFAF388E", ResourceType = typeof(Strings))]
    [Display(Name = "resource9ED0DF7AFD8C8C42DF02281359DF2FA8414469A46C3B9950891C7673160F7362", ShortName = "resource9ED0DF7AFD8C8C42DF02281359DF2FA8414469A46C3B9950891C7673160F7362", Description = "resource9ED0DF7AFD8C8C42DF02281359DF2FA8414469A46C3B9950891C7673160F7362", Prompt = "resource4F651E26534A66496F4675986D543A0057F2CD1A36887A88DDF23DB7BFAF388E", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
    [In8UIVisible]
    [Browsable(false)]
    [LinkProperty(nameof(ReportSettingsLink))]
    public virtual IReportSettings ReportSettings
    {
        get { return this.reportSettings; }

        set
        {
            this.ChangeProperty(ref this.reportSettings, value, nameof(ReportSettings));
        }
    }

    private string summary;
    /// <summary>
    /// Gets or sets the summary.
    /// </summary>
    [In8UIRequired]
    [Required]
    [In8UIPropertyLabel(ResourceName = "resource8E76A94AC8320D515375E625BEF1829238B097ECBD33611B59EEEFD4FFEFEBFB", ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = "resource8E76A94AC8320D515375E625BEF1829238B097ECBD33611B59EEEFD4FFEFEBFB", ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = "resourceA631136B8BBA000C229404488B3383361B9E99213B8D9EC241764059D36BCA84", ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = "resourceEA6F697FBD07ADA55C1A635FCF1F7A742ECE805275CA20D82926198869350DDB", ResourceType = typeof(Strings))]
    [Display(Name = "resource8E76A94AC8320D515375E625BEF1829238B097ECBD33611B59EEEFD4FFEFEBFB", ShortName = "resource8E76A94AC8320D515375E625BEF1829238B097ECBD33611B59EEEFD4FFEFEBFB", Description = "resourceA631136B8BBA000C229404488B3383361B9E99213B8D9EC241764059D36BCA84", Prompt = "resourceEA6F697FBD07ADA55C1A635FCF1F7A742ECE805275CA20D82926198869350DDB", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
    [In8UIVisible]
    [Browsable(false)]
    [In8UIColumnPosition(2)]
    [In8UICasing(CasingType = StringCasingType.CasingNotSet)]
    public virtual string Summary
    {
        get { return this.summary; }

        set
        {
            this.ChangeProperty(ref this.summary, value, nameof(Summary));
        }
    }

    private string title;
    /// <summary>
    /// Gets or sets the title.
    /// </summary>
    [In8UIRequired]
    [Required]
    [In8UIPropertyLabel(ResourceName = "resource7E8CD2056DA73A7FEFB6CD91F4E5D199D08D9058C517B9A2476B1B520324D674", ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = "resource7E8CD2056DA73A7FEFB6CD91F4E5D199D08D9058C517B9A2476B1B520324D674", ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = "resource6317E7863E2B7D8D66E880FCA685933C5619A0186C65BFF15E5839B850A46885", ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = "resource19F940DA0F2376FABB24F1D9EE3DD73A144A388BCDA7C9345BC21CDD53D8CD4C", ResourceType = typeof(Strings))]
    [Display(Name = "resource7E8CD2056DA73A7FEFB6CD91F4E5D199D08D9058C517B9A2476B1B520324D674", ShortName = "resource7E8CD2056DA73A7FEFB6CD91F4E5D199D08D9058C517B9A2476B1B520324D674", Description = "resource6317E7863E2B7D8D66E880FCA685933C5619A0186C65BFF15E5839B850A46885", Prompt = "resource19F940DA0F2376FABB24F1D9EE3DD73A144A388BCDA7C9345BC21CDD53D8CD4C", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
    [In8UIVisible]
    [Browsable(false)]
    [In8UIColumnPosition(1)]
    [In8UICasing(CasingType = StringCasingType.CasingNotSet)]
    public virtual string Title
    {
        get { return this.title; }

        set
        {
            this.ChangeProperty(ref this.title, value, nameof(Title));
        }
    }

    /// <summary>
    /// Gets or sets the author link.
    /// </summary>
    /// <value>The author link.</value>
    public virtual Link AuthorLink { get; set; }

    /// <summary>
    /// Gets or sets the report settings link.
    /// </summary>
    /// <value>The report settings link.</value>
    public virtual Link ReportSettingsLink { get; set; }

    private ICollection<IReportAttachment> reportAttachments;
        /// <summary>
        /// Gets or sets the collection of ReportAttachment.
        /// </summary>
        /// <value>The ReportAttachments</value>
    [SolreTro.Annotations.Attributes.Association("ReportAttachment", null, null)]
    [In8UIPropertyLabel(ResourceName = "resourceA9818829C3D64C7B52C8F6A15DA28C6AB5ADFA7D3A5EAAB03CC8A9008389E335", ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = "resourceA9818829C3D64C7B52C8F6A15DA28C6AB5ADFA7D3A5EAAB03CC8A9008389E335", ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = "resourceA9818829C3D64C7B52C8F6A15DA28C6AB5ADFA7D3A5EAAB03CC8A9008389E335", ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = "resourceA9818829C3D64C7B52C8F6A15DA28C6AB5ADFA7D3A5EAAB03CC8A9008389E335", ResourceType = typeof(Strings))]
    [Display(Name = "resourceA9818829C3D64C7B52C8F6A15DA28C6AB5ADFA7D3A5EAAB03CC8A9008389E335", ShortName = "resourceA9818829C3D64C7B52C8F6A15DA28C6AB5ADFA7D3A5EAAB03CC8A9008389E335", Description = "resourceA9818829C3D64C7B52C8F6A15DA28C6AB5ADFA7D3A5EAAB03CC8A9008389E335", Prompt = "resourceA9818829C3D64C7B52C8F6A15DA28C6AB5ADFA7D3A5EAAB03CC8A9008389E335", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
    [In8UIVisible]
    [Browsable(false)]
    [LinkProperty(nameof(ReportAttachmentLinks))]
    public virtual ICollection<IReportAttachment> ReportAttachments
    {
        get
        {
            return this.reportAttachments;
        }

        set
        {
            this.ChangeProperty(ref this.reportAttachments, value, nameof(ReportAttachments));
        }
    }

    /// <summary>
    /// Gets or sets the report attachment links.
    /// </summary>
    /// <value>The report attachment links.</value>
    [SourceProperty(nameof(ReportAttachments))]
    public virtual Links ReportAttachmentLinks { get; set; }

        private ICollection<IReportGeneration> reportGenerations;
        /// <summary>
        /// Gets or sets the collection of ReportGeneration.
        /// </summary>
        /// <value>The ReportGenerations</value>
    [SolreTro.Annotations.Attributes.Association("ReportGeneration", null, null)]
    [In8UIPropertyLabel(ResourceName = "resource160A2F21C9604CBEEEB1CE2F877B0D734E0F775F0106FF760B32EA12AB3A9D41", ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = "resource160A2F21C9604CBEEEB1CE2F877B0D734E0F775F0106FF760B32EA12AB3A9D41", ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = "resource160A2F21C9604CBEEEB1CE2F877B0D734E0F775F0106FF760B32EA12AB3A9D41", ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = "resource160A2F21C9604CBEEEB1CE2F877B0D734E0F775F0106FF760B32EA12AB3A9D41", ResourceType = typeof(Strings))]
    [Display(Name = "resource160A2F21C9604CBEEEB1CE2F877B0D734E0F775F0106FF760B32EA12AB3A9D41", ShortName = "resource160A2F21C9604CBEEEB1CE2F877B0D734E0F775F0106FF760B32EA12AB3A9D41", Description = "resource160A2F21C9604CBEEEB1CE2F877B0D734E0F775F0106FF760B32EA12AB3A9D41", Prompt = "resource160A2F21C9604CBEEEB1CE2F877B0D734E0F775F0106FF760B32EA12AB3A9D41", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
    [In8UIVisible]
    [Browsable(false)]
    [LinkProperty(nameof(ReportGenerationLinks))]
    public virtual ICollection<IReportGeneration> ReportGenerations
    {
        get
        {
            return this.reportGenerations;
        }

        set
        {
            this.ChangeProperty(ref this.reportGenerations, value, nameof(ReportGenerations));
        }
    }

    /// <summary>
    /// Gets or sets the report generation links.
    /// </summary>
    /// <value>The report generation links.</value>
    [SourceProperty(nameof(ReportGenerations))]
    public virtual Links ReportGenerationLinks { get; set; }

        private ICollection<IReportSection> reportSections;
        /// <summary>
        /// Gets or sets the collection of ReportSection.
        /// </summary>
        /// <value>The ReportSections</value>
    [SolreTro.Annotations.Attributes.Association("ReportSection", null, null)]
    [In8UIPropertyLabel(ResourceName = "resource8572A6753FDEAD46A7E533819E000DCA062392ED0FD3C7D73D896A80BEB85835", ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = "resource8572A6753FDEAD46A7E533819E000DCA062392ED0FD3C7D73D896A80BEB85835", ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = "resource8572A6753FDEAD46A7E533819E000DCA062392ED0FD3C7D73D896A80BEB85835", ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = "resource8572A6753FDEAD46A7E533819E000DCA062392ED0FD3C7D73D896A80BEB85835", ResourceType = typeof(Strings))]
    [Display(Name = "resource8572A6753FDEAD46A7E533819E000DCA062392ED0FD3C7D73D896A80BEB85835", ShortName = "resource8572A6753FDEAD46A7E533819E000DCA062392ED0FD3C7D73D896A80BEB85835", Description = "resource8572A6753FDEAD46A7E533819E000DCA062392ED0FD3C7D73D896A80BEB85835", Prompt = "resource8572A6753FDEAD46A7E533819E000DCA062392ED0FD3C7D73D896A80BEB85835", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
    [In8UIVisible]
    [Browsable(false)]
    [LinkProperty(nameof(ReportSectionLinks))]
    public virtual ICollection<IReportSection> ReportSections
    {
        get
        {
            return this.reportSections;
        }

        set
        {
            this.ChangeProperty(ref this.reportSections, value, nameof(ReportSections));
        }
    }

    /// <summary>
    /// Gets or sets the report section links.
    /// </summary>
    /// <value>The report section links.</value>
    [SourceProperty(nameof(ReportSections))]
    public virtual Links ReportSectionLinks { get; set; }

    /// <summary>
    /// Creates a new instance with its defaults set.
    /// </summary>
    /// <returns>ReportViewModel.</returns>
    public static ReportViewModel CreateWithDefaults()
    {
        var retval = new ReportViewModel();
        try
        {
            retval.IsLoading = true;

            retval.SetDefaults();

            return retval;
        }
        finally
        {
            retval.IsLoading = false;
        }
    }

    /// <summary>
    /// Set defaults.
    /// </summary>
    public override void SetDefaults()
    {
        base.SetDefaults();
        this.ReportAttachments = new ObservableCollection<IReportAttachment>();
        this.ReportGenerations = new ObservableCollection<IReportGeneration>();
        this.ReportSections = new ObservableCollection<IReportSection>();
        this.ReportSettings = ReportSettingsViewModel.CreateWithDefaults();
    }

    /// <summary>
    /// Called when a property changes.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    protected override void OnPropertyChanged(string propertyName)
    {
        base.OnPropertyChanged(propertyName);
        if (propertyName == "Title")
        {
            this.RaisePropertyChanged(nameof(this.DisplayDescription));
        }
    }
}
#pragma warning restore SA1649, SA1402, SA1310
