/*
 * Fills in custom icon URIs for chooser items that support a custom icon but have none yet. It
 * sorts the items, then loads each item's missing DocumentBase, then loads the Pages of those
 * document bases that have none, and finally applies the icon from the document base. Each phase
 * reads what the one before it loaded, so the order matters. Related data is requested through the
 * view model loader in batches, and each run ends with a verbose trace of the counts.
 */
using System.Threading.Tasks;
using System.Linq;
using System.Collections.Generic;
using System;
using System.Reflection;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Documents;
using SolreTro.Extensions;

namespace Obnonor.UIModule;

public class CustomIconChooserItemEnricher : IChooserItemEnricher
{
    public async Task EnrichAsync(IEnumerable<object> items, IViewModelLoader viewModelLoader)
    {
        // A null argument ends the call quietly: nothing is traced and nothing is loaded.
        if (items is null || viewModelLoader is null)
        {
            return;
        }

        // Materialised once because the items are walked twice, once to classify them and once to
        // find missing document bases.
        var itemArray = items.ToArray();
        var needingIcon = new List<ViewModelBase>();
        var skippedAlreadySet = 0;
        var skippedUnsupported = 0;

        foreach (var item in itemArray)
        {
            if (item is not ViewModelBase viewModel)
            {
                skippedUnsupported++;
                continue;
            }

            // A null ModelTypeMetadata counts as unsupported, because only an explicit true passes
            // this check.
            if (viewModel.ModelTypeMetadata?.SupportsCustomIcon != true)
            {
                skippedUnsupported++;
                continue;
            }

            // A whitespace-only URI is treated as unset, so such an item still gets an icon.
            if (!string.IsNullOrWhiteSpace(viewModel.CustomIconUri))
            {
                skippedAlreadySet++;
                continue;
            }

            needingIcon.Add(viewModel);
        }

        if (!needingIcon.Any())
        {
            Diagnostics.ChooserCatalogTracing.Verbose("Chooser icon enricher: nothing to load. itemCount={0} skippedAlreadySet={1} skippedUnsupported={2}",
                itemArray.Length,
                skippedAlreadySet,
                skippedUnsupported);
            return;
        }

        var documentBaseLinks = new List<(object Target, (PropertyInfo TargetProperty, PropertyInfo LinkProperty)[] Links)>();

        // This pass walks every item, not only those needing an icon, and picks each citable item
        // whose DocumentBase is still null.
        foreach (var item in itemArray)
        {
            if (item is not ICitableItem citable || citable.DocumentBase is not null)
            {
                continue;
            }

            var documentBaseProperty = TypeSystem.GetProperties(item).FirstOrDefault(property => property.Name == "DocumentBase");
            var documentBaseLinkProperty = documentBaseProperty is null ? null : TypeSystem.GetLinkProperty(documentBaseProperty);

            if (documentBaseProperty is null || documentBaseLinkProperty is null)
            {
                continue;
            }

            documentBaseLinks.Add((item, new[] { (documentBaseProperty, documentBaseLinkProperty) }));
        }

        if (documentBaseLinks.Any())
        {
            // Links are sent ten at a time and each batch is awaited before the next, so 25 links
            // make three calls of 10, 10 and 5.
            foreach (var batch in documentBaseLinks.Batch(10))
            {
                await viewModelLoader.LoadRelatedAsync(batch);
            }
        }

        var pagesLinks = new List<(object Target, (PropertyInfo TargetProperty, PropertyInfo LinkProperty)[] Links)>();

        foreach (var viewModel in needingIcon)
        {
            if (viewModel is not ICitableItem citable || citable.DocumentBase is null)
            {
                continue;
            }

            var documentBase = citable.DocumentBase;
            var pagesProperty = TypeSystem.GetProperties(documentBase).FirstOrDefault(property => property.Name == "Pages");
            var pagesLinkProperty = pagesProperty is null ? null : TypeSystem.GetLinkProperty(pagesProperty);

            if (pagesProperty is null || pagesLinkProperty is null)
            {
                continue;
            }

            // Pages are requested only when they are null or empty, so pages already loaded are
            // not fetched again.
            if (documentBase.Pages is null || !documentBase.Pages.Any())
            {
                pagesLinks.Add((documentBase, new[] { (pagesProperty, pagesLinkProperty) }));
            }
        }

        if (pagesLinks.Any())
        {
            foreach (var batch in pagesLinks.Batch(10))
            {
                await viewModelLoader.LoadRelatedAsync(batch);
            }
        }

        var iconsApplied = 0;

        foreach (var viewModel in needingIcon)
        {
            if (viewModel is not ICitableItem citable || citable.DocumentBase is null)
            {
                continue;
            }

            // The utility reports whether it set an icon, and only those calls are counted.
            if (Utilities.CustomIconDocumentUtility.ApplyCustomIconUri(viewModel, citable.DocumentBase))
            {
                iconsApplied++;
            }
        }

        Diagnostics.ChooserCatalogTracing.Verbose("Chooser icon enricher completed. itemCount={0} needingIcon={1} iconsApplied={2} skippedAlreadySet={3}",
            itemArray.Length,
            needingIcon.Count,
            iconsApplied,
            skippedAlreadySet);
    }
}
