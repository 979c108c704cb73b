/*
 * Adds two read-only text properties to the entity-type view model, both computed from other state
 * rather than stored. One mirrors Description and the other renders the DeConflict flag after a
 * localized prefix. Neither has a setter, so the class's OnPropertyChanged override raises their
 * change notifications itself, whenever Description or DeConflict changes. The attributes here
 * point at the same resource keys and group as the stored properties, so both show beside them in
 * the entity-type group.
 */
using SolreTro.Annotations.Attributes;
using DisplayAttribute = System.ComponentModel.DataAnnotations.DisplayAttribute;

namespace SolreTro.Entities.ViewModel;

public partial class EntityTypeViewModel
{
	#region Description
	/// <summary>
	/// Returns Description unchanged, so it is null whenever Description is null. It is marked
	/// read-only and non-browsable, so it is meant to be displayed but not edited directly.
	/// </summary>
	[In8UIPropertyLabel
	(
		ResourceName = nameof(Properties.Strings.PropertyDisplayDescription_N_type),
		ResourceType = typeof(Properties.Strings)
	)]
	[In8UIColumnLabel
	(
		ResourceName = nameof(Properties.Strings.PropertyDisplayDescription_N_type),
		ResourceType = typeof(Properties.Strings)
	)]
	[In8UIPropertyDescription
	(
		ResourceName = nameof(Properties.Strings.PropertyDisplayDescription_D_type),
		ResourceType = typeof(Properties.Strings)
	)]
	[In8UIPropertyWatermark
	(
		ResourceName = nameof(Properties.Strings.PropertyDisplayDescriptionWatermark_N_type),
		ResourceType = typeof(Properties.Strings)
	)]
	[Display
	(
		Name = nameof(Properties.Strings.PropertyDisplayDescription_N_type),
		ShortName = nameof(Properties.Strings.PropertyDisplayDescription_N_type),
		Description = nameof(Properties.Strings.PropertyDisplayDescription_D_type),
		Prompt = nameof(Properties.Strings.PropertyDisplayDescriptionWatermark_N_type),
		GroupName = nameof(Properties.Strings.PropertyGroupName_EntityType),
		ResourceType = typeof(Properties.Strings)
	)]
	[DependentProperty(nameof(Description))]
	[In8UIVisible]
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.MergableProperty(true)]
	[In8UICasing(CasingType = StringCasingType.Default)]
	[System.ComponentModel.ReadOnly(true)]
	public override string DisplayDescription => Description;
	#endregion
	#region DeConflict
	/// <summary>
	/// Builds the text from the localized prefix plus the flag's bool.ToString() in upper case. For
	/// example, DeConflict = true yields prefix + "TRUE", and the false default from SetDefaults
	/// yields prefix + "FALSE". Because DeConflict is a non-nullable bool, the call to ToString
	/// cannot fail on null.
	/// </summary>
	[In8UIPropertyLabel
	(
		ResourceName = nameof(Properties.Strings.PropertyDetailDescription_N_type),
		ResourceType = typeof(Properties.Strings)
	)]
	[In8UIColumnLabel
	(
		ResourceName = nameof(Properties.Strings.PropertyDetailDescription_N_type),
		ResourceType = typeof(Properties.Strings)
	)]
	[In8UIPropertyDescription
	(
		ResourceName = nameof(Properties.Strings.PropertyDetailDescription_D_type),
		ResourceType = typeof(Properties.Strings)
	)]
	[In8UIPropertyWatermark
	(
		ResourceName = nameof(Properties.Strings.PropertyDetailDescriptionWatermark_N_type),
		ResourceType = typeof(Properties.Strings)
	)]
	[Display
	(
		Name = nameof(Properties.Strings.PropertyDetailDescription_N_type),
		ShortName = nameof(Properties.Strings.PropertyDetailDescription_N_type),
		Description = nameof(Properties.Strings.PropertyDetailDescription_D_type),
		Prompt = nameof(Properties.Strings.PropertyDetailDescriptionWatermark_N_type),
		GroupName = nameof(Properties.Strings.PropertyGroupName_EntityType),
		ResourceType = typeof(Properties.Strings)
	)]
	[DependentProperty(nameof(DeConflict))]
	[In8UIVisible]
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.MergableProperty(true)]
	[In8UICasing(CasingType = StringCasingType.Default)]
	[System.ComponentModel.ReadOnly(true)]
	public override string DetailDescription => Properties.Strings.DetailDescription_DeConflictPrefix + DeConflict.ToString().ToUpper();
	#endregion
}
