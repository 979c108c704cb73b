/*
 * Holds a name and a collection of named parameters; neither is initialised, so both start null.
 */
namespace SolreTro.DataTypes.Model;

public class NamedQuery : INamedQuery
{
    #region Implementation of INamedQuery

    public string Name { get; set; }

    public ICollection<INamedParameter> Parameters { get; set; }

    #endregion
}
