using SolreTro.DataTypes;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Obnonor.UIModule;

/// <summary>
/// Post-query enricher contract: receives the freshly delivered page and may batch-load any related data
/// the chooser needs to evaluate its filter. Implementations use the supplied <see cref="IViewModelLoader"/>
/// so related fetches share the calling pool and resolver's caches. Failures must not throw.
/// </summary>
public interface IChooserItemEnricher
{
    /// <summary>
    /// Runs after a page is delivered. Because failures must not throw, a failed enrichment just
    /// leaves items unenriched and does not break the page.
    /// </summary>
    Task EnrichAsync(IEnumerable<object> items, IViewModelLoader viewModelLoader);
}
