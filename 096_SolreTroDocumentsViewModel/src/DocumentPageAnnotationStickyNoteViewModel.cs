#pragma warning disable CS0108
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using SolreTro.DataTypes;
using SolreTro.Annotations.Attributes;
using In8ViewModel = SolreTro.DataTypes.ViewModel;

namespace SolreTro.Documents.ViewModel
{
    /// <summary>
    /// Represents a <see cref = "IDocumentPageAnnotationStickyNote" /> that can be used in MVVM presentation<br />
    /// Description <see cref = "SolreTro.Documents.ViewModel.Properties.Strings.resource4034021E5838DDEE8014EFB27E396C551BA7C6096266FC522D6FBD3067D8BF20" resourcekey="resource4034021E5838DDEE8014EFB27E396C551BA7C6096266FC522D6FBD3067D8BF20" />
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    [In8UIClassDescription(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resource4034021E5838DDEE8014EFB27E396C551BA7C6096266FC522D6FBD3067D8BF20")]
    [In8UISingularName(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resource4034021E5838DDEE8014EFB27E396C551BA7C6096266FC522D6FBD3067D8BF20")]
    [In8UIPluralName(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resource87E2E14F853B5F1FA0733870C0362DBC581D1F355DEB1FB9AE18B3B56AAEE00F")]
    public class DocumentPageAnnotationStickyNoteViewModel : DocumentPageAnnotationShapeBaseViewModel, IDocumentPageAnnotationStickyNote
    {
        private global::SolreTro.Drawing.StringAlignment alignment;
        private bool autoSize;
        private bool canEditText;
        private string fontName;
        private global::System.Drawing.Color foreColor;
        private global::SolreTro.Drawing.StringAlignment lineAlignment;
        private global::SolreTro.Documents.IDocumentPageFragmentBase documentPageFragment;
        private global::SolreTro.Documents.IDocumentPage documentPage;

        /// <summary>
        /// Gets or sets property Alignment <br />
        /// Description <see cref = "SolreTro.Documents.ViewModel.Properties.Strings.resource9D597870C4B3F76D88D9F88411EFFB8F957B507E68BE43AF0B001E537BEE0338" resourcekey="resource9D597870C4B3F76D88D9F88411EFFB8F957B507E68BE43AF0B001E537BEE0338" />
        /// </summary>
        [Display(Name = "resource9D597870C4B3F76D88D9F88411EFFB8F957B507E68BE43AF0B001E537BEE0338", ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), Description = "resource9D597870C4B3F76D88D9F88411EFFB8F957B507E68BE43AF0B001E537BEE0338", Prompt = "resource9D597870C4B3F76D88D9F88411EFFB8F957B507E68BE43AF0B001E537BEE0338", ShortName = "resource9D597870C4B3F76D88D9F88411EFFB8F957B507E68BE43AF0B001E537BEE0338", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        [In8UIPropertyLabel(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resource9D597870C4B3F76D88D9F88411EFFB8F957B507E68BE43AF0B001E537BEE0338")]
        [In8UIPropertyDescription(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resource9D597870C4B3F76D88D9F88411EFFB8F957B507E68BE43AF0B001E537BEE0338")]
        [In8UIPropertyWatermark(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resource9D597870C4B3F76D88D9F88411EFFB8F957B507E68BE43AF0B001E537BEE0338")]
        [In8UIColumnLabel(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resource9D597870C4B3F76D88D9F88411EFFB8F957B507E68BE43AF0B001E537BEE0338")]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("AlignmentLink")]
        public virtual global::SolreTro.Drawing.StringAlignment Alignment { 
            get {  return this.alignment;}
            set
            { 
                this.ChangeProperty(ref this.alignment, value, "Alignment");
            }
        }

        /// <summary>
        /// Gets or sets property AutoSize <br />
        /// Description <see cref = "SolreTro.Documents.ViewModel.Properties.Strings.resource73375D1E1911BBC8C91B682A91AEB121F3E2FC65AD3987B4ECE5DE2E51BB2F86" resourcekey="resource73375D1E1911BBC8C91B682A91AEB121F3E2FC65AD3987B4ECE5DE2E51BB2F86" />
        /// </summary>
        [Display(Name = "resource73375D1E1911BBC8C91B682A91AEB121F3E2FC65AD3987B4ECE5DE2E51BB2F86", ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), Description = "resource73375D1E1911BBC8C91B682A91AEB121F3E2FC65AD3987B4ECE5DE2E51BB2F86", Prompt = "resource73375D1E1911BBC8C91B682A91AEB121F3E2FC65AD3987B4ECE5DE2E51BB2F86", ShortName = "resource73375D1E1911BBC8C91B682A91AEB121F3E2FC65AD3987B4ECE5DE2E51BB2F86", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        [In8UIPropertyLabel(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resource73375D1E1911BBC8C91B682A91AEB121F3E2FC65AD3987B4ECE5DE2E51BB2F86")]
        [In8UIPropertyDescription(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resource73375D1E1911BBC8C91B682A91AEB121F3E2FC65AD3987B4ECE5DE2E51BB2F86")]
        [In8UIPropertyWatermark(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resource73375D1E1911BBC8C91B682A91AEB121F3E2FC65AD3987B4ECE5DE2E51BB2F86")]
        [In8UIColumnLabel(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resource73375D1E1911BBC8C91B682A91AEB121F3E2FC65AD3987B4ECE5DE2E51BB2F86")]
        [In8UIVisible]
        [Browsable(false)]
        public virtual bool AutoSize { 
            get {  return this.autoSize;}
            set
            { 
                this.ChangeProperty(ref this.autoSize, value, "AutoSize");
            }
        }

        /// <summary>
        /// Gets or sets property CanEditText <br />
        /// Description <see cref = "SolreTro.Documents.ViewModel.Properties.Strings.resource1C6B8EEAA00B42B92E72B45A92D8800AB7D1C32B699E234B835B9B0D32E2A987" resourcekey="resource1C6B8EEAA00B42B92E72B45A92D8800AB7D1C32B699E234B835B9B0D32E2A987" />
        /// </summary>
        [Display(Name = "resource1C6B8EEAA00B42B92E72B45A92D8800AB7D1C32B699E234B835B9B0D32E2A987", ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), Description = "resource1C6B8EEAA00B42B92E72B45A92D8800AB7D1C32B699E234B835B9B0D32E2A987", Prompt = "resource1C6B8EEAA00B42B92E72B45A92D8800AB7D1C32B699E234B835B9B0D32E2A987", ShortName = "resource1C6B8EEAA00B42B92E72B45A92D8800AB7D1C32B699E234B835B9B0D32E2A987", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        [In8UIPropertyLabel(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resource1C6B8EEAA00B42B92E72B45A92D8800AB7D1C32B699E234B835B9B0D32E2A987")]
        [In8UIPropertyDescription(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resource1C6B8EEAA00B42B92E72B45A92D8800AB7D1C32B699E234B835B9B0D32E2A987")]
        [In8UIPropertyWatermark(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resource1C6B8EEAA00B42B92E72B45A92D8800AB7D1C32B699E234B835B9B0D32E2A987")]
        [In8UIColumnLabel(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resource1C6B8EEAA00B42B92E72B45A92D8800AB7D1C32B699E234B835B9B0D32E2A987")]
        [In8UIVisible]
        [Browsable(false)]
        public virtual bool CanEditText { 
            get {  return this.canEditText;}
            set
            { 
                this.ChangeProperty(ref this.canEditText, value, "CanEditText");
            }
        }

        /// <summary>
        /// Gets or sets property FontName <br />
        /// Description <see cref = "SolreTro.Documents.ViewModel.Properties.Strings.resourceC3D15C3F6491CB9E1668BC1F5D9C091AA630DD961160E16C89D138BD789946DB" resourcekey="resourceC3D15C3F6491CB9E1668BC1F5D9C091AA630DD961160E16C89D138BD789946DB" />
        /// </summary>
        [Display(Name = "resourceC3D15C3F6491CB9E1668BC1F5D9C091AA630DD961160E16C89D138BD789946DB", ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), Description = "resourceC3D15C3F6491CB9E1668BC1F5D9C091AA630DD961160E16C89D138BD789946DB", Prompt = "resourceC3D15C3F6491CB9E1668BC1F5D9C091AA630DD961160E16C89D138BD789946DB", ShortName = "resourceC3D15C3F6491CB9E1668BC1F5D9C091AA630DD961160E16C89D138BD789946DB", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        [In8UIPropertyLabel(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resourceC3D15C3F6491CB9E1668BC1F5D9C091AA630DD961160E16C89D138BD789946DB")]
        [In8UIPropertyDescription(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resourceC3D15C3F6491CB9E1668BC1F5D9C091AA630DD961160E16C89D138BD789946DB")]
        [In8UIPropertyWatermark(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resourceC3D15C3F6491CB9E1668BC1F5D9C091AA630DD961160E16C89D138BD789946DB")]
        [In8UIColumnLabel(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resourceC3D15C3F6491CB9E1668BC1F5D9C091AA630DD961160E16C89D138BD789946DB")]
        [In8UIVisible]
        [Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.Default)]
        public virtual string FontName { 
            get {  return this.fontName;}
            set
            { 
                this.ChangeProperty(ref this.fontName, value, "FontName");
            }
        }

        /// <summary>
        /// Gets or sets property ForeColor <br />
        /// Description <see cref = "SolreTro.Documents.ViewModel.Properties.Strings.resourceC6790AEE6F71ED220D2E9064F572DB07E16D523A51722D8461F6BCCDBB8E35AA" resourcekey="resourceC6790AEE6F71ED220D2E9064F572DB07E16D523A51722D8461F6BCCDBB8E35AA" />
        /// </summary>
        [Display(Name = "resourceC6790AEE6F71ED220D2E9064F572DB07E16D523A51722D8461F6BCCDBB8E35AA", ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), Description = "resourceC6790AEE6F71ED220D2E9064F572DB07E16D523A51722D8461F6BCCDBB8E35AA", Prompt = "resourceC6790AEE6F71ED220D2E9064F572DB07E16D523A51722D8461F6BCCDBB8E35AA", ShortName = "resourceC6790AEE6F71ED220D2E9064F572DB07E16D523A51722D8461F6BCCDBB8E35AA", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        [In8UIPropertyLabel(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resourceC6790AEE6F71ED220D2E9064F572DB07E16D523A51722D8461F6BCCDBB8E35AA")]
        [In8UIPropertyDescription(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resourceC6790AEE6F71ED220D2E9064F572DB07E16D523A51722D8461F6BCCDBB8E35AA")]
        [In8UIPropertyWatermark(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resourceC6790AEE6F71ED220D2E9064F572DB07E16D523A51722D8461F6BCCDBB8E35AA")]
        [In8UIColumnLabel(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resourceC6790AEE6F71ED220D2E9064F572DB07E16D523A51722D8461F6BCCDBB8E35AA")]
        [In8UIVisible]
        [Browsable(false)]
        public virtual global::System.Drawing.Color ForeColor { 
            get {  return this.foreColor;}
            set
            { 
                this.ChangeProperty(ref this.foreColor, value, "ForeColor");
            }
        }

        /// <summary>
        /// Gets or sets property LineAlignment <br />
        /// Description <see cref = "SolreTro.Documents.ViewModel.Properties.Strings.resourceADD6EE642E6D7DF1D0407FFB99AD8C18CB6101225D54FBC36713E567420E8C3F" resourcekey="resourceADD6EE642E6D7DF1D0407FFB99AD8C18CB6101225D54FBC36713E567420E8C3F" />
        /// </summary>
        [Display(Name = "resourceADD6EE642E6D7DF1D0407FFB99AD8C18CB6101225D54FBC36713E567420E8C3F", ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), Description = "resourceADD6EE642E6D7DF1D0407FFB99AD8C18CB6101225D54FBC36713E567420E8C3F", Prompt = "resourceADD6EE642E6D7DF1D0407FFB99AD8C18CB6101225D54FBC36713E567420E8C3F", ShortName = "resourceADD6EE642E6D7DF1D0407FFB99AD8C18CB6101225D54FBC36713E567420E8C3F", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        [In8UIPropertyLabel(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resourceADD6EE642E6D7DF1D0407FFB99AD8C18CB6101225D54FBC36713E567420E8C3F")]
        [In8UIPropertyDescription(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resourceADD6EE642E6D7DF1D0407FFB99AD8C18CB6101225D54FBC36713E567420E8C3F")]
        [In8UIPropertyWatermark(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resourceADD6EE642E6D7DF1D0407FFB99AD8C18CB6101225D54FBC36713E567420E8C3F")]
        [In8UIColumnLabel(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resourceADD6EE642E6D7DF1D0407FFB99AD8C18CB6101225D54FBC36713E567420E8C3F")]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("LineAlignmentLink")]
        public virtual global::SolreTro.Drawing.StringAlignment LineAlignment { 
            get {  return this.lineAlignment;}
            set
            { 
                this.ChangeProperty(ref this.lineAlignment, value, "LineAlignment");
            }
        }

        /// <summary>
        /// Gets or sets a link to the property Alignment
        /// </summary>
        public virtual Link AlignmentLink { get; set; }

        /// <summary>
        /// Gets or sets a link to the property LineAlignment
        /// </summary>
        public virtual Link LineAlignmentLink { get; set; }

        /// <summary>
        /// Gets or sets property DocumentPageFragment <br />
        /// Description <see cref = "SolreTro.Documents.ViewModel.Properties.Strings.resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8" resourcekey="resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8" />
        /// </summary>
        [SolreTro.Annotations.Attributes.Association("DocumentPageAnnotation", null, null, IsForeignKey = true)]
        [Display(Name = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), Description = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", Prompt = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", ShortName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        [In8UIPropertyLabel(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8")]
        [In8UIPropertyDescription(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8")]
        [In8UIPropertyWatermark(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8")]
        [In8UIColumnLabel(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8")]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("DocumentPageFragmentLink")]
        public override global::SolreTro.Documents.IDocumentPageFragmentBase DocumentPageFragment { 
            get {  return this.documentPageFragment;}
            set
            { 
                this.ChangeProperty(ref this.documentPageFragment, value, "DocumentPageFragment");
            }
        }

        /// <summary>
        /// Gets or sets a link to the property DocumentPageFragment
        /// </summary>
        [SourceProperty("DocumentPageFragment")]
        public override Link DocumentPageFragmentLink { get; set; }

        /// <summary>
        /// Gets or sets property DocumentPage <br />
        /// Description <see cref = "SolreTro.Documents.ViewModel.Properties.Strings.resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B" resourcekey="resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B" />
        /// </summary>
        [SolreTro.Annotations.Attributes.Association("DocumentPageAnnotation", null, null, IsForeignKey = true)]
        [Display(Name = "resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B", ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), Description = "resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B", Prompt = "resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B", ShortName = "resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        [In8UIPropertyLabel(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B")]
        [In8UIPropertyDescription(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B")]
        [In8UIPropertyWatermark(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B")]
        [In8UIColumnLabel(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B")]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("DocumentPageLink")]
        public override global::SolreTro.Documents.IDocumentPage DocumentPage { 
            get {  return this.documentPage;}
            set
            { 
                this.ChangeProperty(ref this.documentPage, value, "DocumentPage");
            }
        }

        /// <summary>
        /// Gets or sets a link to the property DocumentPage
        /// </summary>
        [SourceProperty("DocumentPage")]
        public override Link DocumentPageLink { get; set; }

        /// <summary>
        /// Creates an instance of the view-model <see cref = "global::SolreTro.Documents.ViewModel.DocumentPageAnnotationStickyNoteViewModel" /> and sets all properties to their default value
        /// </summary>
        public static DocumentPageAnnotationStickyNoteViewModel CreateWithDefaults()
        {
            var viewModel = new DocumentPageAnnotationStickyNoteViewModel();
            try
            {
                viewModel.IsLoading = true;
                viewModel.SetDefaults();
                return viewModel;
            }
            finally
            {
                viewModel.IsLoading = false;
            }
        }

        /// <summary>
        /// Initializes all properties with their default values
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
        }
    }
}
