namespace SolreTro.Licensing;

/// <summary>
/// Represents the licensed customer context from the license server.
/// </summary>
public interface ILicensedCustomer
{
    /// <summary>
    /// Gets the customer identifier.
    /// </summary>
    int CustomerId { get; }

    /// <summary>
    /// Gets the customer email address.
    /// </summary>
    string EmailAddress { get; }

    /// <summary>
    /// Gets the customer name.
    /// </summary>
    string Name { get; }
}
