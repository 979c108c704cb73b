namespace SolreTro.Reports.Model
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using SolreTro.Annotations;
    using SolreTro.Annotations.Attributes;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.Model;
    using SolreTro.Documents;
    using SolreTro.Platform;
    using System.ComponentModel.DataAnnotations;
    using Strings = Model.Properties.Strings;
    
    ///<summary>
    /// The Report
    ///</summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    [In8UIClassDescription(ResourceType = typeof(Strings), ResourceName = @"resourceB6CE788D9786917C9D19ADAA0D904213365607C7F683D7277F508DCF142B4CC2")]
    [In8UISingularName(ResourceType = typeof(Strings), ResourceName = @"resourceB6CE788D9786917C9D19ADAA0D904213365607C7F683D7277F508DCF142B4CC2")]
    [In8UIPluralName(ResourceType = typeof(Strings), ResourceName = @"resourceDACCA3CBA3F346A40893112B8670F453650A81138E3705C0034D2392024B9797")]
    public class Report : KeyedObjectBase, IReport, IKeyedObjectBase
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets the user who authored this Report
        /// </summary>
        [In8UIRequired] 
		[Required] 
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = @"resourceD95082A2EE57F3E40E3050662A346E26A872FD4D0BAF57D293AC5A883F0F4FF5")]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = @"resourceD95082A2EE57F3E40E3050662A346E26A872FD4D0BAF57D293AC5A883F0F4FF5")]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = @"resourceEF5E416D7586F65280C7C79C5492179BEB1DBD808AAE68F0D09B2025CD5A626A")]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = @"resource114300EAFE7D5732AB9317634EC55DBE0FAC75494205B58D1AEAA3FAC3839829")]			
		[Display(Name = @"resourceD95082A2EE57F3E40E3050662A346E26A872FD4D0BAF57D293AC5A883F0F4FF5", ShortName = @"resourceD95082A2EE57F3E40E3050662A346E26A872FD4D0BAF57D293AC5A883F0F4FF5", Description = @"resourceEF5E416D7586F65280C7C79C5492179BEB1DBD808AAE68F0D09B2025CD5A626A", Prompt = @"resource114300EAFE7D5732AB9317634EC55DBE0FAC75494205B58D1AEAA3FAC3839829" , GroupName = @"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1" , ResourceType = typeof(Strings))]
        public virtual IUser  Author   { get ; set; }

        /// <summary>
        /// Gets or sets the settings of this report
        /// </summary>
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = @"resource9ED0DF7AFD8C8C42DF02281359DF2FA8414469A46C3B9950891C7673160F7362")]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = @"resource9ED0DF7AFD8C8C42DF02281359DF2FA8414469A46C3B9950891C7673160F7362")]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = @"resource9ED0DF7AFD8C8C42DF02281359DF2FA8414469A46C3B9950891C7673160F7362")]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = @"resource4F651E26534A66496F4675986D543A0057F2CD1A36887A88DDF23DB7BFAF388E")]			
		[Display(Name = @"resource9ED0DF7AFD8C8C42DF02281359DF2FA8414469A46C3B9950891C7673160F7362", ShortName = @"resource9ED0DF7AFD8C8C42DF02281359DF2FA8414469A46C3B9950891C7673160F7362", Description = @"resource9ED0DF7AFD8C8C42DF02281359DF2FA8414469A46C3B9950891C7673160F7362", Prompt = @"resource4F651E26534A66496F4675986D543A0057F2CD1A36887A88DDF23DB7BFAF388E" , GroupName = @"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1" , ResourceType = typeof(Strings))]
        public virtual IReportSettings  ReportSettings   { get ; set; }

        /// <summary>
        /// Gets or sets the summary synopsis of the report
        /// </summary>
        [In8UIRequired] 
		[Required] 
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = @"resource8E76A94AC8320D515375E625BEF1829238B097ECBD33611B59EEEFD4FFEFEBFB")]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = @"resource8E76A94AC8320D515375E625BEF1829238B097ECBD33611B59EEEFD4FFEFEBFB")]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = @"resourceA631136B8BBA000C229404488B3383361B9E99213B8D9EC241764059D36BCA84")]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = @"resourceEA6F697FBD07ADA55C1A635FCF1F7A742ECE805275CA20D82926198869350DDB")]			
		[Display(Name = @"resource8E76A94AC8320D515375E625BEF1829238B097ECBD33611B59EEEFD4FFEFEBFB", ShortName = @"resource8E76A94AC8320D515375E625BEF1829238B097ECBD33611B59EEEFD4FFEFEBFB", Description = @"resourceA631136B8BBA000C229404488B3383361B9E99213B8D9EC241764059D36BCA84", Prompt = @"resourceEA6F697FBD07ADA55C1A635FCF1F7A742ECE805275CA20D82926198869350DDB" , GroupName = @"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1" , ResourceType = typeof(Strings))]
        public string  Summary   { get ; set; }

        /// <summary>
        /// Gets or sets the title of the report
        /// </summary>
        [In8UIRequired] 
		[Required] 
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = @"resource7E8CD2056DA73A7FEFB6CD91F4E5D199D08D9058C517B9A2476B1B520324D674")]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = @"resource7E8CD2056DA73A7FEFB6CD91F4E5D199D08D9058C517B9A2476B1B520324D674")]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = @"resource6317E7863E2B7D8D66E880FCA685933C5619A0186C65BFF15E5839B850A46885")]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = @"resource19F940DA0F2376FABB24F1D9EE3DD73A144A388BCDA7C9345BC21CDD53D8CD4C")]			
		[Display(Name = @"resource7E8CD2056DA73A7FEFB6CD91F4E5D199D08D9058C517B9A2476B1B520324D674", ShortName = @"resource7E8CD2056DA73A7FEFB6CD91F4E5D199D08D9058C517B9A2476B1B520324D674", Description = @"resource6317E7863E2B7D8D66E880FCA685933C5619A0186C65BFF15E5839B850A46885", Prompt = @"resource19F940DA0F2376FABB24F1D9EE3DD73A144A388BCDA7C9345BC21CDD53D8CD4C" , GroupName = @"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1" , ResourceType = typeof(Strings))]
        public string  Title   { get ; set; }

        /// <summary>
        /// Gets or sets the relationship between the attachments and the report
        /// </summary>
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = @"resourceA9818829C3D64C7B52C8F6A15DA28C6AB5ADFA7D3A5EAAB03CC8A9008389E335")]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = @"resourceA9818829C3D64C7B52C8F6A15DA28C6AB5ADFA7D3A5EAAB03CC8A9008389E335")]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = @"resourceA9818829C3D64C7B52C8F6A15DA28C6AB5ADFA7D3A5EAAB03CC8A9008389E335")]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = @"resourceA9818829C3D64C7B52C8F6A15DA28C6AB5ADFA7D3A5EAAB03CC8A9008389E335")]			
		[Display(Name = @"resourceA9818829C3D64C7B52C8F6A15DA28C6AB5ADFA7D3A5EAAB03CC8A9008389E335", ShortName = @"resourceA9818829C3D64C7B52C8F6A15DA28C6AB5ADFA7D3A5EAAB03CC8A9008389E335", Description = @"resourceA9818829C3D64C7B52C8F6A15DA28C6AB5ADFA7D3A5EAAB03CC8A9008389E335", Prompt = @"resourceA9818829C3D64C7B52C8F6A15DA28C6AB5ADFA7D3A5EAAB03CC8A9008389E335" , GroupName = @"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1" , ResourceType = typeof(Strings))]
        [SolreTro.Annotations.Attributes.Association("ReportAttachment", null, null)]
        public virtual ICollection<IReportAttachment>  ReportAttachments { get; set; }

        /// <summary>
        /// Gets or sets the generations of this report
        /// </summary>
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = @"resource160A2F21C9604CBEEEB1CE2F877B0D734E0F775F0106FF760B32EA12AB3A9D41")]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = @"resource160A2F21C9604CBEEEB1CE2F877B0D734E0F775F0106FF760B32EA12AB3A9D41")]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = @"resource160A2F21C9604CBEEEB1CE2F877B0D734E0F775F0106FF760B32EA12AB3A9D41")]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = @"resource160A2F21C9604CBEEEB1CE2F877B0D734E0F775F0106FF760B32EA12AB3A9D41")]			
		[Display(Name = @"resource160A2F21C9604CBEEEB1CE2F877B0D734E0F775F0106FF760B32EA12AB3A9D41", ShortName = @"resource160A2F21C9604CBEEEB1CE2F877B0D734E0F775F0106FF760B32EA12AB3A9D41", Description = @"resource160A2F21C9604CBEEEB1CE2F877B0D734E0F775F0106FF760B32EA12AB3A9D41", Prompt = @"resource160A2F21C9604CBEEEB1CE2F877B0D734E0F775F0106FF760B32EA12AB3A9D41" , GroupName = @"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1" , ResourceType = typeof(Strings))]
        [SolreTro.Annotations.Attributes.Association("ReportGeneration", null, null)]
        public virtual ICollection<IReportGeneration>  ReportGenerations { get; set; }

        /// <summary>
        /// Gets or sets the relationship between sections and reports
        /// </summary>
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = @"resource8572A6753FDEAD46A7E533819E000DCA062392ED0FD3C7D73D896A80BEB85835")]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = @"resource8572A6753FDEAD46A7E533819E000DCA062392ED0FD3C7D73D896A80BEB85835")]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = @"resource8572A6753FDEAD46A7E533819E000DCA062392ED0FD3C7D73D896A80BEB85835")]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = @"resource8572A6753FDEAD46A7E533819E000DCA062392ED0FD3C7D73D896A80BEB85835")]			
		[Display(Name = @"resource8572A6753FDEAD46A7E533819E000DCA062392ED0FD3C7D73D896A80BEB85835", ShortName = @"resource8572A6753FDEAD46A7E533819E000DCA062392ED0FD3C7D73D896A80BEB85835", Description = @"resource8572A6753FDEAD46A7E533819E000DCA062392ED0FD3C7D73D896A80BEB85835", Prompt = @"resource8572A6753FDEAD46A7E533819E000DCA062392ED0FD3C7D73D896A80BEB85835" , GroupName = @"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1" , ResourceType = typeof(Strings))]
        [SolreTro.Annotations.Attributes.Association("ReportSection", null, null)]
        public virtual ICollection<IReportSection>  ReportSections { get; set; }

        /// <summary>
        /// Creates a new instance with default values set
        /// </summary>
        public static Report CreateWithDefaults()
        {
            var result = new Report();
            result.SetDefaults();
            return result;
        }

        /// <summary>
        /// Set Default values for semantic types
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            ReportAttachments = new System.Collections.ObjectModel.Collection<IReportAttachment>();
            ReportGenerations = new System.Collections.ObjectModel.Collection<IReportGeneration>();
            ReportSections = new System.Collections.ObjectModel.Collection<IReportSection>();
            ReportSettings = SolreTro.Reports.Model.ReportSettings.CreateWithDefaults();
        }
        #endregion
    }
}
