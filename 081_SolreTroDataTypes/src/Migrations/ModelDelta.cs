using System.Diagnostics.CodeAnalysis;

namespace SolreTro.DataTypes.Migrations;

/// <summary>
/// Represents the type of change for a model delta.
/// </summary>
[SuppressMessage(
    "Maintainability",
    "CA1515:Consider making public types internal"
)]
public abstract class ModelDelta
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ModelDelta"/> class.
    /// </summary>
    protected ModelDelta()
    {
    }
}
