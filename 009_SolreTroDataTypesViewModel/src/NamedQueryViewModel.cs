/*
 * A plain holder for a query name and a replaceable parameter collection, with no change
 * notification.
 */
using System.Collections.Generic;

namespace SolreTro.DataTypes.ViewModel
{
    public class NamedQueryViewModel : INamedQuery
    {
        public string Name { get; set; }

        public ICollection<INamedParameter> Parameters { get; set; }
    }
}
