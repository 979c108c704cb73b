using System.Diagnostics.CodeAnalysis;

namespace SolreTro.DataTypes.Migrations;

/// <summary>
/// Represents the delta required to migrate a data type model
/// that has changed.
/// </summary>
/// <param name="model">The new data type model.</param>
[SuppressMessage(
    "Maintainability",
    "CA1515:Consider making public types internal"
)]
public class UpdateModelDelta(
    object model
) : ModelDelta
{
    /// <summary>
    /// Gets the model that needs to be updated.
    /// </summary>
    public object ChangedModel { get; } = model;
}
