using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.Documents.Model
{
    [In8UIClassDescription(ResourceName = "resourceD2D38088028BC1AD3A3DD86E0E5CAA74EB07A2DE51018ACC7BC1ABF3F1379345", ResourceType = typeof(Properties.Strings))]
    [In8UISingularName(ResourceName = "resourceD2D38088028BC1AD3A3DD86E0E5CAA74EB07A2DE51018ACC7BC1ABF3F1379345", ResourceType = typeof(Properties.Strings))]
    [In8UIPluralName(ResourceName = "resource5166EA945B047C778CE997B90255E948E1D678D3DCCAA97C4091D5842B6932D1", ResourceType = typeof(Properties.Strings))]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class DocumentPage : In8File, IDocumentPage
    {    
        #region Properties        
        
        
        [In8UIStringLengthValidation(1)]
        [StringLength(1)]
        [In8UIPropertyLabel(ResourceName = "resource340F463033E0FD5DDEABB922DF4D4F1B5747494D0F5ED9894F13B6E13CA831F5", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource340F463033E0FD5DDEABB922DF4D4F1B5747494D0F5ED9894F13B6E13CA831F5", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource340F463033E0FD5DDEABB922DF4D4F1B5747494D0F5ED9894F13B6E13CA831F5", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource340F463033E0FD5DDEABB922DF4D4F1B5747494D0F5ED9894F13B6E13CA831F5", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource340F463033E0FD5DDEABB922DF4D4F1B5747494D0F5ED9894F13B6E13CA831F5", ShortName = "resource340F463033E0FD5DDEABB922DF4D4F1B5747494D0F5ED9894F13B6E13CA831F5"
                , Description = "resource340F463033E0FD5DDEABB922DF4D4F1B5747494D0F5ED9894F13B6E13CA831F5", Prompt = "resource340F463033E0FD5DDEABB922DF4D4F1B5747494D0F5ED9894F13B6E13CA831F5", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1"
                , ResourceType = typeof(Properties.Strings))]
        public string Code { get; set; }        
        
                
        [In8UIPropertyLabel(ResourceName = "resource4C88D6B8694F47739FB13B652DAC78B6BF8F6F2D1A9977C238C67EFB73ED9FC9", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource4C88D6B8694F47739FB13B652DAC78B6BF8F6F2D1A9977C238C67EFB73ED9FC9", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource4C88D6B8694F47739FB13B652DAC78B6BF8F6F2D1A9977C238C67EFB73ED9FC9", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource4C88D6B8694F47739FB13B652DAC78B6BF8F6F2D1A9977C238C67EFB73ED9FC9", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource4C88D6B8694F47739FB13B652DAC78B6BF8F6F2D1A9977C238C67EFB73ED9FC9", ShortName = "resource4C88D6B8694F47739FB13B652DAC78B6BF8F6F2D1A9977C238C67EFB73ED9FC9"
                , Description = "resource4C88D6B8694F47739FB13B652DAC78B6BF8F6F2D1A9977C238C67EFB73ED9FC9", Prompt = "resource4C88D6B8694F47739FB13B652DAC78B6BF8F6F2D1A9977C238C67EFB73ED9FC9", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1"
                , ResourceType = typeof(Properties.Strings))]
        public virtual IItemKey ItemKey { get; set; }        
        
                
        [In8UIPropertyLabel(ResourceName = "resourceCE821576764BACDA9093CA7BC7E09FFEE29D80F0588B3C040A7B42AD855055D8", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceCE821576764BACDA9093CA7BC7E09FFEE29D80F0588B3C040A7B42AD855055D8", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceCE821576764BACDA9093CA7BC7E09FFEE29D80F0588B3C040A7B42AD855055D8", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceCE821576764BACDA9093CA7BC7E09FFEE29D80F0588B3C040A7B42AD855055D8", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resourceCE821576764BACDA9093CA7BC7E09FFEE29D80F0588B3C040A7B42AD855055D8", ShortName = "resourceCE821576764BACDA9093CA7BC7E09FFEE29D80F0588B3C040A7B42AD855055D8"
                , Description = "resourceCE821576764BACDA9093CA7BC7E09FFEE29D80F0588B3C040A7B42AD855055D8", Prompt = "resourceCE821576764BACDA9093CA7BC7E09FFEE29D80F0588B3C040A7B42AD855055D8", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1"
                , ResourceType = typeof(Properties.Strings))]
        public string OcrText { get; set; }        
        
                
        [In8UIPropertyLabel(ResourceName = "resource81F8B0D579DC7056AE9F89658C33AAEB0B0F17CADE41E6C06AC7D1D05D54E7F8", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource81F8B0D579DC7056AE9F89658C33AAEB0B0F17CADE41E6C06AC7D1D05D54E7F8", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource81F8B0D579DC7056AE9F89658C33AAEB0B0F17CADE41E6C06AC7D1D05D54E7F8", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource81F8B0D579DC7056AE9F89658C33AAEB0B0F17CADE41E6C06AC7D1D05D54E7F8", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource81F8B0D579DC7056AE9F89658C33AAEB0B0F17CADE41E6C06AC7D1D05D54E7F8", ShortName = "resource81F8B0D579DC7056AE9F89658C33AAEB0B0F17CADE41E6C06AC7D1D05D54E7F8"
                , Description = "resource81F8B0D579DC7056AE9F89658C33AAEB0B0F17CADE41E6C06AC7D1D05D54E7F8", Prompt = "resource81F8B0D579DC7056AE9F89658C33AAEB0B0F17CADE41E6C06AC7D1D05D54E7F8", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1"
                , ResourceType = typeof(Properties.Strings))]
        public int PageNumber { get; set; }        
        
                
        [Association("Page", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName = "resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36", ShortName = "resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36"
                , Description = "resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36", Prompt = "resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1"
                , ResourceType = typeof(Properties.Strings))]
        public virtual IDocumentBase Document { get; set; }        
        
                
        [Association("DocumentAudioVideoSegment", null, null)]
        [In8UIPropertyLabel(ResourceName = "resourceD4E8F128DAE03954F67B608751A87267A92DBFF987F68A60DE080E0C1B5636E0", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceD4E8F128DAE03954F67B608751A87267A92DBFF987F68A60DE080E0C1B5636E0", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceD4E8F128DAE03954F67B608751A87267A92DBFF987F68A60DE080E0C1B5636E0", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceD4E8F128DAE03954F67B608751A87267A92DBFF987F68A60DE080E0C1B5636E0", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resourceD4E8F128DAE03954F67B608751A87267A92DBFF987F68A60DE080E0C1B5636E0", ShortName = "resourceD4E8F128DAE03954F67B608751A87267A92DBFF987F68A60DE080E0C1B5636E0"
                , Description = "resourceD4E8F128DAE03954F67B608751A87267A92DBFF987F68A60DE080E0C1B5636E0", Prompt = "resourceD4E8F128DAE03954F67B608751A87267A92DBFF987F68A60DE080E0C1B5636E0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1"
                , ResourceType = typeof(Properties.Strings))]
        public virtual ICollection<IDocumentAudioVideoSegmentBase> DocumentAudioVideoSegments { get; set; }        
        
                
        [Association("DocumentPageAnnotation", null, null)]
        [In8UIPropertyLabel(ResourceName = "resource767C17F9DC9BC24B9FE67DB6BC3C18DC40BBEB22201A6E54C9971F6DEADB255A", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource767C17F9DC9BC24B9FE67DB6BC3C18DC40BBEB22201A6E54C9971F6DEADB255A", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource767C17F9DC9BC24B9FE67DB6BC3C18DC40BBEB22201A6E54C9971F6DEADB255A", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource767C17F9DC9BC24B9FE67DB6BC3C18DC40BBEB22201A6E54C9971F6DEADB255A", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource767C17F9DC9BC24B9FE67DB6BC3C18DC40BBEB22201A6E54C9971F6DEADB255A", ShortName = "resource767C17F9DC9BC24B9FE67DB6BC3C18DC40BBEB22201A6E54C9971F6DEADB255A"
                , Description = "resource767C17F9DC9BC24B9FE67DB6BC3C18DC40BBEB22201A6E54C9971F6DEADB255A", Prompt = "resource767C17F9DC9BC24B9FE67DB6BC3C18DC40BBEB22201A6E54C9971F6DEADB255A", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1"
                , ResourceType = typeof(Properties.Strings))]
        public virtual ICollection<IDocumentPageAnnotationBase> DocumentPageAnnotations { get; set; }        
        
                
        [Association("DocumentPageFragment", null, null)]
        [In8UIPropertyLabel(ResourceName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", ShortName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8"
                , Description = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", Prompt = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1"
                , ResourceType = typeof(Properties.Strings))]
        public virtual ICollection<IDocumentPageFragmentBase> DocumentPageFragments { get; set; }        
        
                
        [Association("DocumentExportDocumentPageReference", null, null)]
        [In8UIPropertyLabel(ResourceName = "resource9034E80A56B31EEC318FEFDA3BD3F7BACA063A07608797D6520310A5AF70AD57", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource9034E80A56B31EEC318FEFDA3BD3F7BACA063A07608797D6520310A5AF70AD57", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource9034E80A56B31EEC318FEFDA3BD3F7BACA063A07608797D6520310A5AF70AD57", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource9034E80A56B31EEC318FEFDA3BD3F7BACA063A07608797D6520310A5AF70AD57", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource9034E80A56B31EEC318FEFDA3BD3F7BACA063A07608797D6520310A5AF70AD57", ShortName = "resource9034E80A56B31EEC318FEFDA3BD3F7BACA063A07608797D6520310A5AF70AD57"
                , Description = "resource9034E80A56B31EEC318FEFDA3BD3F7BACA063A07608797D6520310A5AF70AD57", Prompt = "resource9034E80A56B31EEC318FEFDA3BD3F7BACA063A07608797D6520310A5AF70AD57", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1"
                , ResourceType = typeof(Properties.Strings))]
        public virtual ICollection<IDocumentExportDocumentPageReference> DocumentExportDocumentPageReferences { get; set; }        
        
                
        [Association("ChildDigitalFile", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName = "resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473", ShortName = "resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473"
                , Description = "resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473", Prompt = "resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1"
                , ResourceType = typeof(Properties.Strings))]
        public override IIn8File ParentDigitalFile { get; set; }        
        
                
        [Association("ChildDigitalFile", null, null)]
        [In8UIPropertyLabel(ResourceName = "resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F", ShortName = "resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F"
                , Description = "resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F", Prompt = "resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1"
                , ResourceType = typeof(Properties.Strings))]
        public override ICollection<IIn8File> ChildDigitalFiles { get; set; }        
        
               
        #endregion
        #region Static Methods
		
        public static new DocumentPage CreateWithDefaults()
        {
            var instance = new DocumentPage();
            instance.SetDefaults();
            return instance;
        }
        #endregion	
		
        #region Methods
		
        public override void SetDefaults()
        {
            base.SetDefaults();
			
            this.DocumentAudioVideoSegments = new Collection<IDocumentAudioVideoSegmentBase>();
            this.DocumentPageAnnotations = new Collection<IDocumentPageAnnotationBase>();
            this.DocumentPageFragments = new Collection<IDocumentPageFragmentBase>();
            this.DocumentExportDocumentPageReferences = new Collection<IDocumentExportDocumentPageReference>();
            this.ChildDigitalFiles = new Collection<IIn8File>();
        }
                
        #endregion
    }
}
