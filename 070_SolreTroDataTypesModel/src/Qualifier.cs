/*
 * Keyed model with a required short description and an optional longer one. Both carry
 * resource-based Display and In8UI attributes that supply labels, descriptions, watermarks, column
 * and sequence order, and casing to whatever reads them.
 */
#nullable enable
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes.Properties;

namespace SolreTro.DataTypes.Model;

public class Qualifier : KeyedObjectBase, IQualifier
{
    /// <summary>
    /// Has no Required or length attribute, so it may be null or of any length. It sits second in
    /// both column position and sequence.
    /// </summary>
    [In8UIPropertyLabel(ResourceName = nameof(Resources.QualifierViewModel_Description_PropertyLabel), ResourceType = typeof(Resources))]
    [In8UIColumnLabel(ResourceName = nameof(Resources.QualifierViewModel_Description_ColumnLabel), ResourceType = typeof(Resources))]
    [In8UIPropertyDescription(ResourceName = nameof(Resources.QualifierViewModel_Description_PropertyDescription), ResourceType = typeof(Resources))]
    [In8UIPropertyWatermark(ResourceName = nameof(Resources.QualifierViewModel_Description_PropertyWatermark), ResourceType = typeof(Resources))]
    [Display(Name = nameof(Resources.QualifierViewModel_Description_Display_Name), ResourceType = typeof(Resources), ShortName = nameof(Resources.QualifierViewModel_Description_Display_ShortName), Description = nameof(Resources.QualifierViewModel_Description_Display_Description), Prompt = nameof(Resources.QualifierViewModel_Description_Display_Prompt), GroupName = nameof(Resources.QualifierViewModel_Description_Display_GroupName))]
    [In8UIVisible]
    [MergableProperty(true)]
    [In8UIColumnPosition(2)]
    [In8UISequence(SequenceType = UISequenceType.Component, Sequence = 2)]
    [In8UICasing(CasingType = StringCasingType.None)]
    public virtual string? Description { get; set; }

    /// <summary>
    /// Required and capped at 250 characters by both the DataAnnotations attributes and the
    /// matching In8UI ones, so a limit change must touch both. It comes first in column position
    /// and sequence.
    /// </summary>
    [In8UIRequired]
    [Required]
    [In8UIStringLengthValidation(250)]
    [StringLength(250)]
    [In8UIPropertyLabel(ResourceName = nameof(Resources.QualifierViewModel_ShortDescription_PropertyLabel), ResourceType = typeof(Resources))]
    [In8UIColumnLabel(ResourceName = nameof(Resources.QualifierViewModel_ShortDescription_ColumnLabel), ResourceType = typeof(Resources))]
    [In8UIPropertyDescription(ResourceName = nameof(Resources.QualifierViewModel_ShortDescription_PropertyDescription), ResourceType = typeof(Resources))]
    [In8UIPropertyWatermark(ResourceName = nameof(Resources.QualifierViewModel_ShortDescription_PropertyWatermark), ResourceType = typeof(Resources))]
    [Display(Name = nameof(Resources.QualifierViewModel_ShortDescription_Display_Name), ResourceType = typeof(Resources), ShortName = nameof(Resources.QualifierViewModel_ShortDescription_Display_ShortName), Description = nameof(Resources.QualifierViewModel_ShortDescription_Display_Description), Prompt = nameof(Resources.QualifierViewModel_ShortDescription_Display_Prompt), GroupName = nameof(Resources.QualifierViewModel_ShortDescription_Display_GroupName))]
    [In8UIVisible]
    [MergableProperty(true)]
    [In8UIColumnPosition(1)]
    [In8UISequence(SequenceType = UISequenceType.Component, Sequence = 1)]
    [In8UICasing(CasingType = StringCasingType.None)]
    public virtual string? ShortDescription { get; set; }

    /// <summary>
    /// Creates an instance and runs SetDefaults, which adds nothing beyond the base defaults.
    /// </summary>
    public static Qualifier CreateWithDefaults() => new Qualifier().Self(self => self.SetDefaults());

    public override void SetDefaults()
    {
        base.SetDefaults();
    }
}
