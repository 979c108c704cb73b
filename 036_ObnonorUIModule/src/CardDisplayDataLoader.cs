/*
 * Loads the related and eager-loaded data that card captions depend on, then raises change
 * notifications so the captions are redrawn. LoadAsync finds, for each view model, the properties
 * that DisplayDescription and DetailDescription depend on. It loads linked and EagerLoad
 * properties in batches of 50, then missing eager properties and the currencies of Amount values,
 * and finally notifies every view model. LoadPanelDataWithProgressAsync drives LoadAsync over
 * workspace cards in chunks and then loads attachment properties, reporting progress between
 * steps. Every load is awaited before the next one starts.
 */
using System.Threading.Tasks;
using System.Linq;
using System.Collections.Generic;
using System;
using System.Diagnostics;
using System.Reflection;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Extensions;
using SolreTro.Project.UI.ViewModel;
using Obnonor.UIModule.Diagnostics;

namespace Obnonor.UIModule;

/// <summary>
///     Ensures card text properties that depend on related objects are loaded before presenting a card.
/// </summary>
internal static class CardDisplayDataLoader
{
    /// <summary>
    /// Resolved once by reflection over public and non-public instance methods; if no such method
    /// is found the field is null and NotifyDisplayPropertiesChanged does nothing.
    /// </summary>
    private static readonly MethodInfo? RaisePropertyChangedMethod =
        typeof(ViewModelBase).GetMethod("RaisePropertyChanged",
            BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);

    /// <summary>
    ///     Loads related/child data for the supplied view models and refreshes their display text.
    /// </summary>
    public static async Task LoadAsync(
        IViewModelLoader viewModelLoader,
        IEnumerable<object>? objects)
    {
        // Only these two caption properties are inspected; other properties reach the loader only
        // as their dependants.
        string[] displayPropertyNames = ["DisplayDescription", "DetailDescription"];
        var objectArray = (objects ?? Array.Empty<object>()).ToArray();

        // One entry per view model, holding each dependent property that has a link property,
        // paired with that link; the batching below therefore counts view models, not properties.
        var relatedPropertyInfoMap = new List<(object viewModel, (PropertyInfo displayProperty, PropertyInfo linkProperty)[])>();
        var eagerLoadPropertyInfoMap = new List<(object viewModel, PropertyInfo property)>();

        foreach (var obj in objectArray)
        {
            // Objects that are not view models get no property maps, but they are still passed to
            // LoadMissingEagerPropertiesAsync and to the currency step below.
            if (obj is not IViewModelBase viewModel)
                continue;

            var displayProperties = viewModel.GetProperties()
                .Where(property => displayPropertyNames.Contains(property.Name))
                .ToArray();

            if (displayProperties.Length == 0)
                continue;

            // DistinctBy keeps the first property of each name, so a dependant shared by both
            // captions is loaded once.
            var dependentProperties = displayProperties
                .SelectMany(property => TypeSystem.GetDependentProperties(property))
                .DistinctBy(property => property.Name)
                .ToArray();

            var linkedProperties = dependentProperties
                .Select(property => (property, linkProperty: TypeSystem.GetLinkProperty(property)))
                .Where(pair => pair.linkProperty != null)
                .ToArray();

            if (linkedProperties.Length > 0)
                relatedPropertyInfoMap.Add((viewModel, linkedProperties));

            foreach (var property in dependentProperties)
            {
                // EagerLoad properties that have a link property are left out here because the
                // related-load map above already covers them.
                if (property.GetCustomAttribute<EagerLoadAttribute>() != null &&
                    TypeSystem.GetLinkProperty(property) == null)
                    eagerLoadPropertyInfoMap.Add((viewModel, property));
            }
        }

        var watch = Stopwatch.StartNew();
        var objectCount = objectArray.Length;

        // For example, 120 view models with linked properties give batches of 50, 50 and 20, which
        // means three LoadRelatedAsync calls made one after another.
        foreach (var batch in relatedPropertyInfoMap.Batch(50))
            await viewModelLoader.LoadRelatedAsync(batch);

        // Taken after the related loads so the trace can split the total into RelatedMs and the
        // remainder, reported as EagerAndCurrencyMs.
        var relatedMs = watch.ElapsedMilliseconds;

        foreach (var batch in eagerLoadPropertyInfoMap.Batch(50))
            await viewModelLoader.LoadEagerLoadPropertiesAsync(batch);

        // These awaits have no ConfigureAwait(false), so under a synchronization context the rest
        // of the method, including the notifications, resumes on that context.
        await viewModelLoader.LoadMissingEagerPropertiesAsync(objectArray);
        await LoadBankItemAmountCurrenciesAsync(viewModelLoader, objectArray);

        CanvasTracing.Open(
            "Card display timing. Step={0} StepMs={1} TotalMs={2} Objects={3} RelatedMaps={4} EagerMaps={5} RelatedMs={6} EagerAndCurrencyMs={7}",
            nameof(CardDisplayDataLoader),
            watch.ElapsedMilliseconds,
            watch.ElapsedMilliseconds,
            objectCount,
            relatedPropertyInfoMap.Count,
            eagerLoadPropertyInfoMap.Count,
            relatedMs,
            watch.ElapsedMilliseconds - relatedMs);

        // Notifications come last, after every load, so bound captions read the fully loaded
        // values.
        foreach (var viewModel in objectArray.OfType<IViewModelBase>())
            NotifyDisplayPropertiesChanged(viewModel);
    }

    /// <summary>
    ///     Loads the panel data of the workspace cards in two stages: first the display data behind
    ///     each card's captions, eight cards at a time, then the cards' attachment properties, one
    ///     property name at a time. The ids of the cards whose display data is loaded are added to
    ///     <paramref name="loadedCardIds" />; cards already in it are not loaded again. Each step is
    ///     reported to <paramref name="progress" /> with its context and to
    ///     <paramref name="stageCallback" /> with its stage, and a last PanelHolds report marks
    ///     the whole load done.
    /// </summary>
    public static async Task LoadPanelDataWithProgressAsync(
        IViewModelLoader viewModelLoader,
        IEnumerable<CanvasItemViewModel>? cardItems,
        HashSet<Guid> loadedCardIds,
        IProgress<RelatedLoadProgress>? progress,
        WorkspaceCardHydrationStageCallback? stageCallback)
    {
        // Null items and items whose ModelObject is not a view model are dropped from every stage
        // and from cardTotal.
        var cards = (cardItems ?? Array.Empty<CanvasItemViewModel>())
            .Where(item => item?.ModelObject is IViewModelBase)
            .ToList();
        var cardTotal = cards.Count;
        // Counting cards that are already loaded lets progress continue from an earlier call: with
        // 20 cards and 5 in loadedCardIds, chunks of 8 and 7 report 13/20 and then 20/20.
        var cardsCompleted = cards.Count(item => loadedCardIds.Contains(item.Id));

        if (stageCallback != null)
            await stageCallback(WorkspaceCardHydrationStage.PropertyPhaseStarted, cardsCompleted, cardTotal);

        foreach (var chunk in cards.Where(item => !loadedCardIds.Contains(item.Id)).Chunk(8))
        {
            await LoadAsync(viewModelLoader, chunk.Select(item => (object)item.ModelObject));
            // loadedCardIds belongs to the caller and is changed in place; HashSet is not
            // thread-safe, so the set must not be shared with a concurrent call.
            foreach (var card in chunk)
                loadedCardIds.Add(card.Id);

            cardsCompleted += chunk.Length;
            progress?.Report(new RelatedLoadProgress
            {
                Context = nameof(RelatedLoadProgressContext.NodePropertyMetadata),
                CompletedCount = cardsCompleted,
                TotalCount = cardTotal
            });
            if (stageCallback != null)
                await stageCallback(WorkspaceCardHydrationStage.PropertyProgress, cardsCompleted, cardTotal);
        }

        // Attachment properties are grouped by name, so each name costs one load for all cards.
        var attachmentLoads = cards
            .SelectMany(item => ModelTypeMetadata.FromKeyedObject(item.ModelObject).ModelPropertyMetadatas
                .Where(property => property.IsAttachment)
                .Select(property => (ModelObject: (object)item.ModelObject, PropertyName: property.ModelPropertyInfo.Name)))
            .GroupBy(pair => pair.PropertyName)
            .ToList();

        // The attachment stage covers all cards, including those loaded by an earlier call; for
        // example, three cards that each have attachments named Files and Images give two groups,
        // two loads, and progress of 1/2 and then 2/2.
        if (attachmentLoads.Count > 0)
        {
            if (stageCallback != null)
                await stageCallback(WorkspaceCardHydrationStage.AttachmentsStarted, cardsCompleted, attachmentLoads.Count);

            var attachmentsCompleted = 0;
            foreach (var attachmentLoad in attachmentLoads)
            {
                // Distinct removes repeats so each model object appears once in the load for this
                // property name.
                await viewModelLoader.LoadRelatedAsync(attachmentLoad.Select(pair => pair.ModelObject).Distinct(), attachmentLoad.Key);
                attachmentsCompleted++;
                progress?.Report(new RelatedLoadProgress
                {
                    Context = nameof(RelatedLoadProgressContext.AttachmentReferences),
                    CompletedCount = attachmentsCompleted,
                    TotalCount = attachmentLoads.Count
                });
                if (stageCallback != null)
                    await stageCallback(WorkspaceCardHydrationStage.AttachmentProgress, attachmentsCompleted, attachmentLoads.Count);
            }
        }

        // Sent even when there are no cards, as 0 of 0; the stage callback gets no matching final
        // call.
        progress?.Report(new RelatedLoadProgress
        {
            Context = nameof(RelatedLoadProgressContext.PanelHolds),
            CompletedCount = cardTotal,
            TotalCount = cardTotal
        });
    }

    private static async Task LoadBankItemAmountCurrenciesAsync(
        IViewModelLoader viewModelLoader,
        IEnumerable<object>? objects)
    {
        // Money values whose Currency is still null, collected so all their currencies are loaded
        // in one call at the end.
        var amounts = new List<object>();
        // Objects whose Amount is not yet an IMoney value, such as null, need the Amount relation
        // loaded before their currency can be checked.
        var ownersNeedingAmount = new List<object>();
        foreach (var model in objects ?? Array.Empty<object>())
        {
            var amountProperty = TypeSystem.GetProperties(model.GetType())
                .FirstOrDefault(property => property.Name == "Amount");
            if (amountProperty == null)
                continue;

            var amountValue = amountProperty.GetValue(model);
            // An IMoney whose Currency is already set is neither collected nor loaded.
            if (amountValue is IMoney { Currency: null } loadedAmount)
                amounts.Add(loadedAmount);
            else if (amountValue is not IMoney)
                ownersNeedingAmount.Add(model);
        }

        if (ownersNeedingAmount.Count > 0)
        {
            await viewModelLoader.LoadRelatedAsync(ownersNeedingAmount, "Amount");
            // Amounts are read again after the load; values still not IMoney, or that already have
            // a currency, are skipped.
            foreach (var model in ownersNeedingAmount)
            {
                var amountProperty = TypeSystem.GetProperties(model.GetType())
                    .FirstOrDefault(property => property.Name == "Amount");
                if (amountProperty?.GetValue(model) is IMoney { Currency: null } amount)
                    amounts.Add(amount);
            }
        }

        // No call is made when no amount lacks a currency.
        if (amounts.Count == 0)
            return;

        await viewModelLoader.LoadRelatedAsync(amounts, "Currency");
    }

    /// <summary>
    ///     Raises WPF notifications for all known display-text dependants after related data loads.
    /// </summary>
    public static void NotifyDisplayPropertiesChanged(IViewModelBase? viewModel)
    {
        if (viewModel == null || RaisePropertyChangedMethod == null)
            return;

        // Both caption names are raised even on view models that lack those properties, then each
        // dependant of the caption properties they do have.
        RaisePropertyChangedMethod.Invoke(viewModel, new object[] { "DisplayDescription" });
        RaisePropertyChangedMethod.Invoke(viewModel, new object[] { "DetailDescription" });

        foreach (var property in viewModel.GetProperties()
                     .Where(property => property.Name is "DisplayDescription" or "DetailDescription")
                     .SelectMany(property => TypeSystem.GetDependentProperties(property))
                     .DistinctBy(property => property.Name))
            RaisePropertyChangedMethod.Invoke(viewModel, new object[] { property.Name });
    }
}
