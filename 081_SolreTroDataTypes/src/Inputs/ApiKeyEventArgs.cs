using System;

namespace SolreTro.DataTypes.Inputs;

/// <summary>
/// Represents Api key event arguments.
/// </summary>
public class ApiKeyEventArgs : EventArgs
{
    /// <summary>
    /// Gets or sets the Api key.
    /// </summary>
    public IApiKey? ApiKey { get; set; } = default!;

    /// <summary>
    /// Gets or sets the validate ApiKey.
    /// </summary>
    public IValidateAPIKey? ValidateAPIKey { get; set; } = default!;
}
