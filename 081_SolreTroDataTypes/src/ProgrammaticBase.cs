namespace SolreTro.DataTypes;

/// <summary>
/// Represents a base class for managing programmatic operations and descriptions.
/// </summary>
public abstract class ProgrammaticBase {
  /// <summary>
  /// Neither argument is checked, so null is stored as given.
  /// </summary>
  public ProgrammaticBase(string programmaticId, string description) {
    ProgrammaticId = programmaticId;
    Description = description;
  }

  /// <summary>
  /// Gets the unique identifier for the programmatic item.
  /// </summary>
  public string ProgrammaticId { get; }

  /// <summary>
  /// Gets the description of the programmatic item.
  /// </summary>
  public string Description { get; }
}
