using System.ComponentModel.DataAnnotations;
using System.Collections;
using System.Collections.Generic;
using SolreTro.Annotations.Attributes;
using System.ComponentModel;
using SolreTro.DataTypes.ViewModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel;

[In8UIClassDescription(ResourceName = "resource8151CA012F13A55B1DA19C187508A7DB5279B8DEFE45222961C0170799C1ED79", ResourceType = typeof(Properties.Strings))]
[In8UISingularName(ResourceName = "resource8151CA012F13A55B1DA19C187508A7DB5279B8DEFE45222961C0170799C1ED79", ResourceType = typeof(Properties.Strings))]
[In8UIPluralName(ResourceName = "resourceBA6B7B45E37AC455B7C0FC1259110700B21D1A9672487141A352C941E6111BBF", ResourceType = typeof(Properties.Strings))]
[In8UIClassCanvasObject(ShowOnCanvas = true)]
[In8UIUserCreate(CanUserCreate = true)]
[SearchCategory(CategoryName = "Court Activity")]
[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class SentencingViewModel : CourtActivityViewModel, SolreTro.Project.IUserCreatable
{
    [SolreTro.Annotations.Attributes.Association("Sentencing", null, null, IsForeignKey = true)]
    [In8UIPropertyLabel(ResourceName = "resourceD4520C3019F339E113DADFFEC69889311BCB600332F7DB0ED41C1BFB0E576160", ResourceType = typeof(Properties.Strings))]
    [In8UIColumnLabel(ResourceName = "resourceD4520C3019F339E113DADFFEC69889311BCB600332F7DB0ED41C1BFB0E576160", ResourceType = typeof(Properties.Strings))]
    [In8UIPropertyDescription(ResourceName = "resourceD4520C3019F339E113DADFFEC69889311BCB600332F7DB0ED41C1BFB0E576160", ResourceType = typeof(Properties.Strings))]
    [In8UIPropertyWatermark(ResourceName = "resourceD4520C3019F339E113DADFFEC69889311BCB600332F7DB0ED41C1BFB0E576160", ResourceType = typeof(Properties.Strings))]
    [Display(Name = "resourceD4520C3019F339E113DADFFEC69889311BCB600332F7DB0ED41C1BFB0E576160", ShortName = "resourceD4520C3019F339E113DADFFEC69889311BCB600332F7DB0ED41C1BFB0E576160", Description = "resourceD4520C3019F339E113DADFFEC69889311BCB600332F7DB0ED41C1BFB0E576160", Prompt = "resourceD4520C3019F339E113DADFFEC69889311BCB600332F7DB0ED41C1BFB0E576160", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
    [In8UIVisible]
    [Browsable(false)]
    [LinkProperty("PleaOfferLink")]
    public virtual PleaOfferViewModel PleaOffer
    {
        get
        {
            return _PleaOffer;
        }
        set
        {
            this.ChangeProperty(ref _PleaOffer, value, "PleaOffer");
        }
    }
    private PleaOfferViewModel _PleaOffer;

    [SourceProperty("PleaOffer")]
    public virtual SolreTro.DataTypes.Link PleaOfferLink { get; set;
    }

    [SolreTro.Annotations.Attributes.Association("ChargedEntitySentencing", null, null)]
    [In8UIPropertyLabel(ResourceName = "resource67535CBDD9DEB410CAB16140530315CD8705D6D185CC8AF69CA203FBA7D3E7B2", ResourceType = typeof(Properties.Strings))]
    [In8UIColumnLabel(ResourceName = "resource67535CBDD9DEB410CAB16140530315CD8705D6D185CC8AF69CA203FBA7D3E7B2", ResourceType = typeof(Properties.Strings))]
    [In8UIPropertyDescription(ResourceName = "resource67535CBDD9DEB410CAB16140530315CD8705D6D185CC8AF69CA203FBA7D3E7B2", ResourceType = typeof(Properties.Strings))]
    [In8UIPropertyWatermark(ResourceName = "resource67535CBDD9DEB410CAB16140530315CD8705D6D185CC8AF69CA203FBA7D3E7B2", ResourceType = typeof(Properties.Strings))]
    [Display(Name = "resource67535CBDD9DEB410CAB16140530315CD8705D6D185CC8AF69CA203FBA7D3E7B2", ShortName = "resource67535CBDD9DEB410CAB16140530315CD8705D6D185CC8AF69CA203FBA7D3E7B2", Description = "resource67535CBDD9DEB410CAB16140530315CD8705D6D185CC8AF69CA203FBA7D3E7B2", Prompt = "resource67535CBDD9DEB410CAB16140530315CD8705D6D185CC8AF69CA203FBA7D3E7B2", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
    [In8UIVisible]
    [Browsable(false)]
    [LinkProperty("ChargedEntitySentencingLinks")]
    public virtual ICollection<ChargedEntitySentencingViewModel> ChargedEntitySentencings
    {
        get
        {
            return _ChargedEntitySentencings;
        }
        set
        {
            this.ChangeProperty(ref _ChargedEntitySentencings, value, "ChargedEntitySentencings");
        }
    }
    private ICollection<ChargedEntitySentencingViewModel> _ChargedEntitySentencings;

    [SourceProperty("ChargedEntitySentencings")]
    public virtual SolreTro.DataTypes.Links ChargedEntitySentencingLinks { get; set;
    }

    public new static SentencingViewModel CreateWithDefaults()
    {
        SentencingViewModel ret = new SentencingViewModel();
        try
        {
            ret.IsLoading = true;
            ret.SetDefaults();
            return ret;
        }
        finally
        {
            ret.IsLoading = false;
        }
    }

    public override void SetDefaults()
    {
        base.SetDefaults();
        ChargedEntitySentencings = new System.Collections.ObjectModel.ObservableCollection<ChargedEntitySentencingViewModel>();
    }
}
