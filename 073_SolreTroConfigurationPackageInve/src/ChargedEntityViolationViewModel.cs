using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Windows;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Project.ViewModel;
using SolreTro.Project;
using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation;
using SolreTro.Locations.ViewModel;
using SolreTro.Locations;
using SolreTro.Documents.ViewModel;
using SolreTro.Documents;
using SolreTro.Entities.ViewModel;
using SolreTro.Entities;
using SolreTro.Platform.ViewModel;
using SolreTro.Platform;
using SolreTro.UserActivity.ViewModel;
using SolreTro.UserActivity;
using SolreTro.Financials.ViewModel;
using SolreTro.Forms.ViewModel;
using SolreTro.Forms;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    [SearchCategoryAttribute (CategoryName = "Court Activity"), In8UIClassDescriptionAttribute (ResourceName = "resource1F33240C27F09A91A3A26DF6E8E0700A3D1A30C0A7D262C40CBBE3E3AD3E1261", ResourceType = typeof(Properties.Strings)), In8UISingularNameAttribute (ResourceName = "resource1F33240C27F09A91A3A26DF6E8E0700A3D1A30C0A7D262C40CBBE3E3AD3E1261", ResourceType = typeof(Properties.Strings)), In8UIPluralNameAttribute (ResourceName = "resourceEEEFB21175263A2B4454C4B04F14F1D3D6D7F511BD9263D6D2880658F8325E7E", ResourceType = typeof(Properties.Strings)), In8UIClassCanvasObjectAttribute (ShowOnCanvas = true), In8UIUserCreateAttribute (CanUserCreate = true), System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public class ChargedEntityViolationViewModel : ViewModelBase, IUserCreatable, IKeyedObjectBase
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0"),  AssociationAttribute ("ChargedEntityViolation", null, null, IsForeignKey = true), In8UIPropertyLabelAttribute (ResourceName = "resource90C7CEE08A99CD365AAA93457B2A73754F84FA711962C53E32EC82C8982891DE", ResourceType = typeof(Properties.Strings)), In8UIColumnLabelAttribute (ResourceName = "resource90C7CEE08A99CD365AAA93457B2A73754F84FA711962C53E32EC82C8982891DE", ResourceType = typeof(Properties.Strings)), In8UIPropertyDescriptionAttribute (ResourceName = "resource90C7CEE08A99CD365AAA93457B2A73754F84FA711962C53E32EC82C8982891DE", ResourceType = typeof(Properties.Strings)), In8UIPropertyWatermarkAttribute (ResourceName = "resource90C7CEE08A99CD365AAA93457B2A73754F84FA711962C53E32EC82C8982891DE", ResourceType = typeof(Properties.Strings)), Display (Name = "resource90C7CEE08A99CD365AAA93457B2A73754F84FA711962C53E32EC82C8982891DE", ShortName = "resource90C7CEE08A99CD365AAA93457B2A73754F84FA711962C53E32EC82C8982891DE", Description = "resource90C7CEE08A99CD365AAA93457B2A73754F84FA711962C53E32EC82C8982891DE", Prompt = "resource90C7CEE08A99CD365AAA93457B2A73754F84FA711962C53E32EC82C8982891DE", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))  , In8UIVisible ]
        [System.ComponentModel.Browsable(false)]
        [LinkPropertyAttribute("ChargedEntityLink")]
        public virtual ChargedEntityViewModel ChargedEntity
        {
            get
            {
                return this.chargedEntity;
            }

            set
            {
                this.ChangeProperty(ref this.chargedEntity, value, "ChargedEntity");
            }
        }
        [SourcePropertyAttribute ("ChargedEntity")]
        public virtual Link ChargedEntityLink { get; set; }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0"),  AssociationAttribute ("ChargedEntityViolationElement", null, null), In8UIPropertyLabelAttribute (ResourceName = "resourceC2AC929FE9BEB5295EA66D44B6D4D5211A19F30F8150AD7CC88DD552D9C31F07", ResourceType = typeof(Properties.Strings)), In8UIColumnLabelAttribute (ResourceName = "resourceC2AC929FE9BEB5295EA66D44B6D4D5211A19F30F8150AD7CC88DD552D9C31F07", ResourceType = typeof(Properties.Strings)), In8UIPropertyDescriptionAttribute (ResourceName = "resourceC2AC929FE9BEB5295EA66D44B6D4D5211A19F30F8150AD7CC88DD552D9C31F07", ResourceType = typeof(Properties.Strings)), In8UIPropertyWatermarkAttribute (ResourceName = "resourceC2AC929FE9BEB5295EA66D44B6D4D5211A19F30F8150AD7CC88DD552D9C31F07", ResourceType = typeof(Properties.Strings)), Display (Name = "resourceC2AC929FE9BEB5295EA66D44B6D4D5211A19F30F8150AD7CC88DD552D9C31F07", ShortName = "resourceC2AC929FE9BEB5295EA66D44B6D4D5211A19F30F8150AD7CC88DD552D9C31F07", Description = "resourceC2AC929FE9BEB5295EA66D44B6D4D5211A19F30F8150AD7CC88DD552D9C31F07", Prompt = "resourceC2AC929FE9BEB5295EA66D44B6D4D5211A19F30F8150AD7CC88DD552D9C31F07", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))  , In8UIVisible ]
        [System.ComponentModel.Browsable(false)]
        [LinkPropertyAttribute("ChargedEntityViolationElementLinks")]
        public virtual ICollection<ChargedEntityViolationElementViewModel> ChargedEntityViolationElements
        {
            get
            {
                return this.chargedEntityViolationElements;
            }

            set
            {
                this.ChangeProperty(ref this.chargedEntityViolationElements, value, "ChargedEntityViolationElements");
            }
        }
        [SourcePropertyAttribute ("ChargedEntityViolationElements")]
        public virtual Links ChargedEntityViolationElementLinks { get; set; }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0"),  AssociationAttribute ("ChargedEntityViolation", null, null, IsForeignKey = true), In8UIPropertyLabelAttribute (ResourceName = "resource1B986E4ECA33B79103147CF06B6AAF88E79069B807500BBBA3939E21EFDFFE60", ResourceType = typeof(Properties.Strings)), In8UIColumnLabelAttribute (ResourceName = "resource1B986E4ECA33B79103147CF06B6AAF88E79069B807500BBBA3939E21EFDFFE60", ResourceType = typeof(Properties.Strings)), In8UIPropertyDescriptionAttribute (ResourceName = "resource1B986E4ECA33B79103147CF06B6AAF88E79069B807500BBBA3939E21EFDFFE60", ResourceType = typeof(Properties.Strings)), In8UIPropertyWatermarkAttribute (ResourceName = "resource1B986E4ECA33B79103147CF06B6AAF88E79069B807500BBBA3939E21EFDFFE60", ResourceType = typeof(Properties.Strings)), Display (Name = "resource1B986E4ECA33B79103147CF06B6AAF88E79069B807500BBBA3939E21EFDFFE60", ShortName = "resource1B986E4ECA33B79103147CF06B6AAF88E79069B807500BBBA3939E21EFDFFE60", Description = "resource1B986E4ECA33B79103147CF06B6AAF88E79069B807500BBBA3939E21EFDFFE60", Prompt = "resource1B986E4ECA33B79103147CF06B6AAF88E79069B807500BBBA3939E21EFDFFE60", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))  , In8UIVisible ]
        [System.ComponentModel.Browsable(false)]
        [LinkPropertyAttribute("ChargedViolationStatusTypeLink")]
        public virtual ChargedViolationStatusTypeViewModel ChargedViolationStatusType
        {
            get
            {
                return this.chargedViolationStatusType;
            }

            set
            {
                this.ChangeProperty(ref this.chargedViolationStatusType, value, "ChargedViolationStatusType");
            }
        }
        [SourcePropertyAttribute ("ChargedViolationStatusType")]
        public virtual Link ChargedViolationStatusTypeLink { get; set; }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0"),  AssociationAttribute ("ChargedEntityViolation", null, null, IsForeignKey = true), In8UIPropertyLabelAttribute (ResourceName = "resource55A37D5958E830DF88C5B923DAA015F5AB740CD187E8A634259BCE8B57B9AB98", ResourceType = typeof(Properties.Strings)), In8UIColumnLabelAttribute (ResourceName = "resource55A37D5958E830DF88C5B923DAA015F5AB740CD187E8A634259BCE8B57B9AB98", ResourceType = typeof(Properties.Strings)), In8UIPropertyDescriptionAttribute (ResourceName = "resource55A37D5958E830DF88C5B923DAA015F5AB740CD187E8A634259BCE8B57B9AB98", ResourceType = typeof(Properties.Strings)), In8UIPropertyWatermarkAttribute (ResourceName = "resource55A37D5958E830DF88C5B923DAA015F5AB740CD187E8A634259BCE8B57B9AB98", ResourceType = typeof(Properties.Strings)), Display (Name = "resource55A37D5958E830DF88C5B923DAA015F5AB740CD187E8A634259BCE8B57B9AB98", ShortName = "resource55A37D5958E830DF88C5B923DAA015F5AB740CD187E8A634259BCE8B57B9AB98", Description = "resource55A37D5958E830DF88C5B923DAA015F5AB740CD187E8A634259BCE8B57B9AB98", Prompt = "resource55A37D5958E830DF88C5B923DAA015F5AB740CD187E8A634259BCE8B57B9AB98", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))  , In8UIVisible ]
        [System.ComponentModel.Browsable(false)]
        [LinkPropertyAttribute("JurorQuestionLink")]
        public virtual JurorQuestionViewModel JurorQuestion
        {
            get
            {
                return this.jurorQuestion;
            }

            set
            {
                this.ChangeProperty(ref this.jurorQuestion, value, "JurorQuestion");
            }
        }
        [SourcePropertyAttribute ("JurorQuestion")]
        public virtual Link JurorQuestionLink { get; set; }
        private ChargedEntityViewModel chargedEntity;
        private System.Collections.Generic.ICollection<ChargedEntityViolationElementViewModel> chargedEntityViolationElements;
        private ChargedViolationStatusTypeViewModel chargedViolationStatusType;
        private JurorQuestionViewModel jurorQuestion;
        public static ChargedEntityViolationViewModel CreateWithDefaults()
        {
            var result = new ChargedEntityViolationViewModel();
            try
            {
                result.IsLoading = true;
                result.SetDefaults();
                return result;
            }
            finally
            {
                result.IsLoading = false;
            }
        }
        public override void SetDefaults()
        {
            base.SetDefaults();
            ChargedEntityViolationElements = new System.Collections.ObjectModel.ObservableCollection<ChargedEntityViolationElementViewModel>();
        }
    }
}
