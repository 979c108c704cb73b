/*
 * Supplies violation element entries for an IMetadata instance; the result is always an empty
 * list.
 */
using System.Collections.Generic;

using SolreTro.DataTypes;
using SolreTro.Platform.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Generation
{
    public static class ViolationElementViewModelAdd
    {
        public static IEnumerable<ViolationElementViewModel> AddMetadata(this IMetadata metadata)
        {
            // No CreateList call is made, so nothing is registered with the metadata.
            return new List<ViolationElementViewModel>();
        }
    }
}
