using System.Diagnostics.CodeAnalysis;

using SolreTro.DataTypes.Migrations;

namespace SolreTro.DataTypes.Migrations;

/// <summary>
/// Represents the delta required to migrate from an old version of a
/// data type to a newer version, where the new version
/// has a new model with a parent.
/// </summary>
/// <param name="model">The new data type model.</param>
/// <param name="parent">The new data type model's parent.</param>
/// <param name="parentPropertyName">The name of the parent property.</param>
[SuppressMessage(
    "Maintainability",
    "CA1515:Consider making public types internal"
)]
public class AddModelDelta(
    object model,
    object parent,
    string parentPropertyName
) : ModelDelta
{
    /// <summary>
    /// Gets the data type model that needs to be added.
    /// </summary>
    public object NewModel { get; } = model;

    /// <summary>
    /// Gets the model's parent.
    /// </summary>
    public object Parent { get; } = parent;

    /// <summary>
    /// Gets the name of the parent's property that is the
    /// added model.
    /// </summary>
    public string ParentPropertyName { get; } = parentPropertyName;
}
