/*
 * Creates, finds and removes canvas links between two keyed model objects by writing into their
 * relationship collection properties through reflection, and queues each change on an
 * EventSourcingRequestManager. Bindings come from CanvasLinkDiscovery. ApplyBinding reuses a
 * matching relationship, copies one found on the peer, or builds a RelationshipViewModel or
 * QualifiedRelationshipViewModel from the collection's element type. Qualified relationships carry
 * an Object3 list of qualifiers; adding or removing one also updates the other qualified
 * relationships between the same two endpoints and queues an "Object3" edge, skipping edges
 * already pending. The class keeps no state, and it also formats link captions, tooltips and drop
 * targets for the canvas.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using SolreTro.Api.Sdk;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Entities;
using SolreTro.Windows.Controls.ViewModels;

namespace SolreTro.Windows.Controls;

public static class CanvasRelationshipLinker
{
	/// <summary>
	/// Links source and target using the first binding each side declares for the other, and
	/// returns the relationship made or found. Returns null when any argument is null or neither
	/// side has a binding. The source binding wins: the target binding's result is returned only
	/// when the source one yields null.
	/// </summary>
	public static IRelationship TryCreateLink(
		IKeyedObjectBase source,
		IKeyedObjectBase target,
		EventSourcingRequestManager eventSourcingRequestManager)
	{
		if (source is null || target is null || eventSourcingRequestManager is null)
			return null;

		var sourceBinding = CanvasLinkDiscovery.FindCanvasBindingsOn(source, target).FirstOrDefault();
		var targetBinding = CanvasLinkDiscovery.FindCanvasBindingsOn(target, source).FirstOrDefault();

		if (sourceBinding is null && targetBinding is null)
			return null;

		var created = ApplyBinding(sourceBinding, eventSourcingRequestManager);
		created ??= ApplyBinding(targetBinding, eventSourcingRequestManager);

		// When both sides have bindings, the target's is applied as well so each endpoint's
		// collection gets its entry. ApplyBinding returns an existing matching entry instead of
		// adding one, so when created already came from the target binding this second call adds
		// nothing new.
		if (sourceBinding is not null && targetBinding is not null && !ReferenceEquals(sourceBinding, targetBinding))
			ApplyBinding(targetBinding, eventSourcingRequestManager);

		return created;
	}

	/// <summary>
	/// Returns the links on source that connect it to target, creating one first. TryCreateLink
	/// runs before the lookup, so an empty list means no link could be made, not just that none
	/// existed yet.
	/// </summary>
	public static IList<IRelationship> ResolveLinks(
		IKeyedObjectBase source,
		IKeyedObjectBase target,
		EventSourcingRequestManager eventSourcingRequestManager)
	{
		IList<IRelationship> links = new List<IRelationship>();

		// This call has side effects: it adds the link to the collections and queues it when it
		// isn't there yet.
		if (TryCreateLink(source, target, eventSourcingRequestManager) is null)
			return links;

		foreach (var link in CanvasLinkDiscovery.EnumerateCanvasLinks(source))
		{
			if (CanvasLinkDiscovery.Relates(link, source, target))
				links.Add(link);
		}

		// Nothing on source matched, for example when the link lives only on target. A second
		// TryCreateLink call then returns the existing or newly made relationship, so the result
		// isn't empty after a successful create.
		if (links.Count == 0)
		{
			var created = TryCreateLink(source, target, eventSourcingRequestManager);
			if (created is not null)
				links.Add(created);
		}

		return links;
	}

	/// <summary>
	/// Adds associated to the relationship's Object3 list and to the matching inverse
	/// relationships. Returns relationship on success, or null when
	/// CanvasLinkDiscovery.CanAssociate rejects the pair.
	/// </summary>
	public static IRelationship TryAssociate(
		IQualifiedRelationship relationship,
		IKeyedObjectBase associated,
		EventSourcingRequestManager eventSourcingRequestManager)
	{
		if (!CanvasLinkDiscovery.CanAssociate(relationship, associated))
			return null;

		AddToObject3(relationship, associated, eventSourcingRequestManager);
		ApplyInverseObject3(relationship, associated, eventSourcingRequestManager);
		return relationship;
	}

	/// <summary>
	/// Mirrors one Object3 item onto each other qualified relationship between the same two
	/// endpoints. An inverse that can't take the item is skipped rather than stopping the loop.
	/// </summary>
	public static void ApplyInverseObject3(
		IQualifiedRelationship relationship,
		IKeyedObjectBase associated,
		EventSourcingRequestManager eventSourcingRequestManager)
	{
		foreach (var inverseRelationship in EnumerateInverseQualifiedRelationships(relationship))
		{
			if (!CanvasLinkDiscovery.CanAssociate(inverseRelationship, associated))
				continue;

			AddToObject3(inverseRelationship, associated, eventSourcingRequestManager);
		}
	}

	/// <summary>
	/// Unlike the add path, there is no CanAssociate check. RemoveFromObject3 returns early for an
	/// inverse that doesn't hold the item, so every inverse can be tried.
	/// </summary>
	public static void SoftDeleteInverseObject3(
		IQualifiedRelationship relationship,
		IKeyedObjectBase associated,
		EventSourcingRequestManager eventSourcingRequestManager)
	{
		foreach (var inverseRelationship in EnumerateInverseQualifiedRelationships(relationship))
			RemoveFromObject3(inverseRelationship, associated, eventSourcingRequestManager);
	}

	/// <summary>
	/// Lazily yields the other qualified relationships joining the same Object1 and Object2,
	/// gathered from both endpoints' relationship lists. The relationship itself is skipped by
	/// reference. A relationship listed on both endpoints is yielded once per listing; the add and
	/// queue paths check Ids, so a repeat doesn't add a second entry.
	/// </summary>
	private static IEnumerable<IQualifiedRelationship> EnumerateInverseQualifiedRelationships(IQualifiedRelationship relationship)
	{
		var object1 = relationship?.Object1;
		var object2 = relationship?.Object2;

		// Without both endpoints there is nothing to compare against, so nothing is yielded.
		if (object1 is null || object2 is null)
			yield break;

		var candidates = CanvasLinkDiscovery.EnumerateRelationships(object1)
			.Concat(CanvasLinkDiscovery.EnumerateRelationships(object2))
			.OfType<IQualifiedRelationship>();

		foreach (var candidate in candidates)
		{
			if (ReferenceEquals(candidate, relationship))
				continue;

			if (!CanvasLinkDiscovery.Relates(candidate, object1, object2))
				continue;

			yield return candidate;
		}
	}

	/// <summary>
	/// Removes a link from both endpoints: first from Object1's collections toward Object2, then
	/// the reverse. A link stored on either side or both is therefore removed and soft-deleted.
	/// </summary>
	public static void DeleteLink(IRelationship link, EventSourcingRequestManager eventSourcingRequestManager)
	{
		if (link is null)
			return;

		var owner = link.Object1;
		var peer = link.Object2;

		if (owner is null || peer is null)
			return;

		RemoveFromOwner(owner, peer, link, eventSourcingRequestManager);
		RemoveFromOwner(peer, owner, link, eventSourcingRequestManager);
	}

	/// <summary>
	/// Resolves the link's qualified relationship first; a link without its own qualified model
	/// object is matched through its two endpoint cards.
	/// </summary>
	public static bool CanAssociateToLink(CanvasLinkControlViewModel link, IKeyedObjectBase sourceObject)
	{
		var relationship = ResolveQualifiedRelationship(link);
		return CanvasLinkDiscovery.CanAssociate(relationship, sourceObject);
	}

	/// <summary>
	/// Picks an endpoint card to take a drop the link itself can't accept; returns null when the
	/// link accepts sourceObject. Cards whose binding needs no define-link step are preferred.
	/// Example: two eligible cards with one preferred gives that card; two eligible with none
	/// preferred gives null; two preferred also gives null, because the fallback needs exactly one
	/// eligible card.
	/// </summary>
	public static CanvasItemControlViewModel TryGetAlternateDropCard(
		CanvasLinkControlViewModel link,
		IKeyedObjectBase sourceObject)
	{
		if (link is null || sourceObject is null || CanAssociateToLink(link, sourceObject))
			return null;

		var linkedCards = CanvasQualifiedRelationship.GetEndpointCards(link).ToList();
		var dropEligible = linkedCards
			.Where(card => CanvasLinkDiscovery.CanLink(card.TypedWrappedObject?.ModelObject, sourceObject))
			.ToList();

		var preferred = dropEligible
			.Where(card =>
			{
				var binding = CanvasLinkDiscovery.FindBinding(card.TypedWrappedObject?.ModelObject, sourceObject);
				return binding is not null && !binding.RequiresDefineLink;
			})
			.ToList();

		// Only a single unambiguous choice is returned; ties fall through.
		if (preferred.Count == 1)
			return preferred[0];

		return dropEligible.Count == 1 ? dropEligible[0] : null;
	}

	/// <summary>
	/// Drop caption: null when the item can't go on the link, the already-linked text when it is
	/// already in Object3, otherwise the add text with the item's type name.
	/// </summary>
	public static string FormatCreateLinkText(IKeyedObjectBase sourceItem, CanvasLinkControlViewModel targetLink)
	{
		if (sourceItem is null || !CanAssociateToLink(targetLink, sourceItem))
			return null;

		var relationship = ResolveQualifiedRelationship(targetLink);
		if (CanvasLinkDiscovery.IsAlreadyAssociated(relationship, sourceItem))
			return Properties.Resources.AlreadyLinkedText;

		return string.Format(Properties.Resources.AddCanvasLinkItemText, GetTypeDisplayName(sourceItem));
	}

	/// <summary>
	/// A link whose model object is itself a qualified relationship is used directly. Otherwise the
	/// relationship is looked up between the model objects of its two endpoint cards, and any card
	/// count other than two gives null.
	/// </summary>
	public static IQualifiedRelationship ResolveQualifiedRelationship(CanvasLinkControlViewModel link)
	{
		var keyed = link?.TypedWrappedObject?.ModelObject as IQualifiedRelationship;
		if (keyed is not null)
			return keyed;

		var endpointCards = CanvasQualifiedRelationship.GetEndpointCards(link).ToList();
		if (endpointCards.Count != 2)
			return null;

		return CanvasLinkDiscovery.FindQualifiedRelationship(
			endpointCards[0].TypedWrappedObject?.ModelObject,
			endpointCards[1].TypedWrappedObject?.ModelObject);
	}

	/// <summary>
	/// Makes the Object3 list equal the selected set, comparing by Id. Items not selected are
	/// removed and soft-deleted here and on the inverses. Selected items already present are queued
	/// again (pending duplicates are skipped) and mirrored, and new ones are coerced to the list's
	/// element type and added. A null selectedTypes counts as empty, so every current item is
	/// removed.
	/// </summary>
	public static void ApplyQualifiedLinkTypes(
		IQualifiedRelationship relationship,
		IEnumerable<IKeyedObjectBase> selectedTypes,
		EventSourcingRequestManager eventSourcingRequestManager)
	{
		if (relationship is null)
			return;

		// Object3 is created if missing before it is read; a relationship whose Object3 is still
		// not an IList is left unchanged.
		CanvasQualifiedRelationship.EnsureObject3Collection(relationship);

		if (relationship.Object3 is not IList object3)
			return;

		var selected = selectedTypes?
			.Where(item => item is not null)
			.ToList()
			?? new List<IKeyedObjectBase>();

		// Snapshot taken before any change, so removals below don't alter what is being enumerated
		// and Id lookups see the original items.
		var existing = object3.OfType<IKeyedObjectBase>().ToList();

		foreach (var current in existing)
		{
			if (!selected.Any(item => item.Id == current.Id))
			{
				RemoveFromObject3(relationship, current, eventSourcingRequestManager);
				SoftDeleteInverseObject3(relationship, current, eventSourcingRequestManager);
			}
		}

		foreach (var selectedType in selected)
		{
			var existingType = existing.FirstOrDefault(item => item.Id == selectedType.Id);
			// The list's own instance is reused instead of selectedType, so the list keeps its
			// object even when the selection holds a different instance with the same Id.
			if (existingType is not null)
			{
				QueueObject3Relationship(relationship, existingType, eventSourcingRequestManager);
				ApplyInverseObject3(relationship, existingType, eventSourcingRequestManager);
				continue;
			}

			// A selected item that doesn't fit the list's element type is logged and skipped; the
			// rest are still processed.
			var item = CoerceForObject3(object3, selectedType);
			if (item is null)
			{
				CanvasPropellerDiagnostics.Warning(
					"[DefineLink] CoerceForObject3 failed for selected={0} ({1}) object3Type={2}",
					selectedType.Id,
					selectedType.GetType().Name,
					object3.GetType().FullName);
				continue;
			}

			AddToObject3(relationship, item, eventSourcingRequestManager);
			ApplyInverseObject3(relationship, item, eventSourcingRequestManager);
		}

		// Diagnostics only. The pending-edge count covers every queued Object3 edge in the
		// manager, not just this relationship's.
		if (eventSourcingRequestManager is not null and var manager && relationship is IKeyedObjectBase keyedObject && relationship.Object3 is IEnumerable items)
		{
			var object3Count = items.Cast<object>().Count();
			var object3Edges = manager.RelationshipsToCreate.Count(item =>
				item is not null &&
				item.RelationshipName is not null &&
				item.RelationshipName.IndexOf("Object3", StringComparison.OrdinalIgnoreCase) >= 0);
			CanvasPropellerDiagnostics.Information(
				"[DefineLink] ApplyQualifiedLinkTypes relationship={0} memoryObject3={1} pendingObject3Edges(allParents)={2} hasChanges={3} managerNull={4}",
				keyedObject.Id,
				object3Count,
				object3Edges,
				manager.HasChanges,
				false);
		}
		else
			CanvasPropellerDiagnostics.Warning(
				"[DefineLink] ApplyQualifiedLinkTypes incomplete — managerNull={0} keyed={1} object3Null={2}",
				eventSourcingRequestManager is null,
				relationship is not null,
				relationship?.Object3 is null);
	}

	/// <summary>
	/// Caption for a link that needs qualifiers: their names joined by ", ", or UNDEFINED when none
	/// has a name. Links that don't need qualifiers get null.
	/// </summary>
	public static string FormatLinkLabel(IQualifiedRelationship relationship)
	{
		if (relationship is null || !CanvasLinkDiscovery.RequiresDefineLink(relationship))
			return null;

		return TryGetTypedObject3Names(relationship, out var names)
			? string.Join(", ", names)
			: "UNDEFINED";
	}

	/// <summary>
	/// True when qualifiers are required but none has a usable name, that is, exactly when
	/// FormatLinkLabel returns UNDEFINED.
	/// </summary>
	public static bool NeedsDefineLinkPrompt(IQualifiedRelationship relationship)
	{
		if (relationship is null || !CanvasLinkDiscovery.RequiresDefineLink(relationship))
			return false;

		return !TryGetTypedObject3Names(relationship, out _);
	}

	/// <summary>
	/// Names are upper-cased and de-duplicated ignoring case, and blank or missing names are
	/// dropped. Example: items named "Risk", "risk" and " " give ["RISK"]. Returns false when
	/// Object3 isn't enumerable or no name is left.
	/// </summary>
	private static bool TryGetTypedObject3Names(IQualifiedRelationship relationship, out IList<string> names)
	{
		names = null;

		if (relationship?.Object3 is not IEnumerable object3)
			return false;

		names = object3
			.Cast<object>()
			.Select(GetDisplayName)
			.Where(item => !string.IsNullOrWhiteSpace(item))
			.Select(item => item.ToUpperInvariant())
			.Distinct(StringComparer.OrdinalIgnoreCase)
			.ToList();

		return names.Count > 0;
	}

	/// <summary>
	/// Wraps a label into at most maxLines lines of at most maxCharsPerLine characters. It breaks
	/// after ", " where possible and ends with "..." when text remains for the last line. Example
	/// with the defaults: "ALPHA, BETA, GAMMA, DELTA" (25 chars) breaks after the comma at index
	/// 18, giving "ALPHA, BETA, GAMMA," and "DELTA".
	/// </summary>
	public static string FormatLinkLabelDisplay(string fullLabel, int maxCharsPerLine = 20, int maxLines = 2)
	{
		// Below four characters per line a truncated line would hold only the ellipsis, so the
		// label is returned unchanged, as is an empty one.
		if (string.IsNullOrEmpty(fullLabel) || maxCharsPerLine < 4 || maxLines < 1)
			return fullLabel;

		// A short single-line label needs no wrapping. A label holding '\n' always goes through
		// the loop, even when short.
		if (fullLabel.Length <= maxCharsPerLine && !fullLabel.Contains('\n'))
			return fullLabel;

		var lines = new List<string>();
		var remaining = fullLabel;

		for (var index = 0; index < remaining.Length && lines.Count < maxLines; index++)
		{
			// The last allowed line takes the rest, or is truncated when more than maxCharsPerLine
			// characters remain. Truncation keeps maxCharsPerLine - 3 of them, trimmed, plus
			// "...": 17 characters with the default of 20.
			var isLastLine = lines.Count == maxLines - 1;
			var remainingLength = remaining.Length - index;

			if (isLastLine && remainingLength > maxCharsPerLine)
			{
				var slice = maxCharsPerLine - 3;
				lines.Add(remaining.Substring(index, slice).TrimEnd() + "...");
				break;
			}

			var take = Math.Min(maxCharsPerLine, remainingLength);
			if (!isLastLine && remainingLength > maxCharsPerLine)
			{
				var windowEnd = index + take;
				// Searches backward from the window's last character across the whole window. The
				// ", " must begin after index, or the line is cut at full width. take then ends on
				// the comma, leaving the space to be skipped.
				var lastBreak = remaining.LastIndexOf(", ", windowEnd - 1, take);
				if (lastBreak > index)
					take = lastBreak - index + 1;
			}

			var segment = remaining.Substring(index, take).TrimEnd();
			lines.Add(segment);
			index += take;
			// Spaces and newlines after the cut are skipped so the next line doesn't start with
			// them.
			while (index < remaining.Length && (remaining[index] == ' ' || remaining[index] == '\n'))
				index++;

			// Steps back one because the loop's index++ would otherwise skip the first character
			// of the next line.
			index--;
		}

		return string.Join(Environment.NewLine, lines);
	}

	/// <summary>
	/// The tooltip shows the full label only when the display version contains "...", which marks
	/// truncation. A label that itself contains "..." also gets one.
	/// </summary>
	public static string GetLinkLabelToolTip(string fullLabel, string displayLabel)
	{
		if (string.IsNullOrEmpty(fullLabel) || string.IsNullOrEmpty(displayLabel))
			return null;

		return displayLabel.IndexOf("...", StringComparison.Ordinal) >= 0 ? fullLabel : null;
	}

	/// <summary>
	/// Queues an Object3 edge for each keyed item already in memory and mirrors it onto the
	/// inverses. Edges already pending are skipped by QueueObject3Relationship. The before and
	/// after counts show how many Object3 edges the manager gained during the call, inverse ones
	/// included.
	/// </summary>
	public static void EnsureObject3Persisted(
		IQualifiedRelationship relationship,
		EventSourcingRequestManager eventSourcingRequestManager)
	{
		if (relationship?.Object3 is not IEnumerable items || eventSourcingRequestManager is null)
		{
			CanvasPropellerDiagnostics.Warning(
				"[DefineLink] EnsureObject3Persisted skipped — relationshipNull={0} object3Enumerable={1} managerNull={2}",
				relationship is null,
				relationship?.Object3 is IEnumerable,
				eventSourcingRequestManager is null);
			return;
		}

		// Entries in Object3 that aren't keyed objects are ignored.
		var toPersist = items.OfType<IKeyedObjectBase>().ToList();
		var before = eventSourcingRequestManager.RelationshipsToCreate.Count(item =>
			item?.RelationshipName is not null &&
			item.RelationshipName.IndexOf("Object3", StringComparison.OrdinalIgnoreCase) >= 0);

		foreach (var embedded in toPersist)
		{
			QueueObject3Relationship(relationship, embedded, eventSourcingRequestManager);
			ApplyInverseObject3(relationship, embedded, eventSourcingRequestManager);
		}

		var after = eventSourcingRequestManager.RelationshipsToCreate.Count(item =>
			item?.RelationshipName is not null &&
			item.RelationshipName.IndexOf("Object3", StringComparison.OrdinalIgnoreCase) >= 0);

		CanvasPropellerDiagnostics.Information(
			"[DefineLink] EnsureObject3Persisted memoryItems={0} object3EdgesBefore={1} after={2} hasChanges={3}",
			toPersist.Count,
			before,
			after,
			eventSourcingRequestManager.HasChanges);
	}

	/// <summary>
	/// Adds the item only when no entry with its Id is present, but queues the edge every time; the
	/// queue step handles repeats itself.
	/// </summary>
	private static void AddToObject3(
		IQualifiedRelationship relationship,
		IKeyedObjectBase associated,
		EventSourcingRequestManager eventSourcingRequestManager)
	{
		CanvasQualifiedRelationship.EnsureObject3Collection(relationship);

		if (relationship.Object3 is not IList object3 || associated is null)
			return;

		if (!object3.OfType<IKeyedObjectBase>().Any(item => item.Id == associated.Id))
			object3.Add(associated);

		QueueObject3Relationship(relationship, associated, eventSourcingRequestManager);
	}

	private static void QueueObject3Relationship(
		IQualifiedRelationship relationship,
		IKeyedObjectBase associated,
		EventSourcingRequestManager eventSourcingRequestManager)
	{
		// Needs a keyed relationship, an item and a manager; otherwise it only logs.
		if (relationship is not IKeyedObjectBase keyedRelationship || associated is null || eventSourcingRequestManager is null)
		{
			CanvasPropellerDiagnostics.Warning(
				"[DefineLink] QueueObject3 skipped — keyed={0} associatedNull={1} managerNull={2}",
				relationship is not null,
				associated is null,
				eventSourcingRequestManager is null);
			return;
		}

		// Ids are formatted as strings and compared with the ParentId and ChildId of queued
		// entries, ignoring case.
		var parentId = keyedRelationship.Id.ToString("B");
		var childId = associated.Id.ToString("B");

		// An edge counts as queued when a pending relationship has this parent, this child and a
		// name containing "Object3". In that case nothing is added.
		var duplicate = eventSourcingRequestManager.RelationshipsToCreate.Any(item =>
			item is not null &&
			string.Equals(item.ParentId, parentId, StringComparison.OrdinalIgnoreCase) &&
			string.Equals(item.ChildId, childId, StringComparison.OrdinalIgnoreCase) &&
			item.RelationshipName is not null &&
			item.RelationshipName.IndexOf("Object3", StringComparison.OrdinalIgnoreCase) >= 0);

		if (duplicate)
		{
			CanvasPropellerDiagnostics.Information(
				"[DefineLink] QueueObject3 alreadyQueued parent={0} child={1}",
				parentId,
				childId);
			return;
		}

		eventSourcingRequestManager.AddRelationship(keyedRelationship, associated, "Object3");

		// The child model is also queued for creation unless ItemsToCreate already holds an item
		// with its Id, so repeated calls don't queue it twice.
		var childPendingCreate = eventSourcingRequestManager.ItemsToCreate.Any(item =>
			item is not null &&
			item.Id == associated.Id);

		if (!childPendingCreate)
		{
			eventSourcingRequestManager.AddCreateModel(associated);
			CanvasPropellerDiagnostics.Information(
				"[DefineLink] QueueObject3 CreateModel child={0} ({1}) so MERGE can MATCH EvidenceEntityType",
				childId,
				associated is IObjectDescription description ? description.DisplayDescription : associated.GetType().Name);
		}

		CanvasPropellerDiagnostics.Information(
			"[DefineLink] QueueObject3 ADDED parent={0} child={1} ({2})",
			parentId,
			childId,
			associated is IObjectDescription objectDescription ? objectDescription.DisplayDescription : associated.GetType().Name);
	}

	/// <summary>
	/// Removes the list's own instance matching associated by Id and soft-deletes the edge to that
	/// instance. Nothing happens when no entry matches, and without a manager only the in-memory
	/// list changes.
	/// </summary>
	private static void RemoveFromObject3(
		IQualifiedRelationship relationship,
		IKeyedObjectBase associated,
		EventSourcingRequestManager eventSourcingRequestManager)
	{
		if ((relationship?.Object3 is not IList object3) || associated is null)
			return;

		var existing = object3.OfType<IKeyedObjectBase>().FirstOrDefault(item => item.Id == associated.Id);
		if (existing is null)
			return;

		object3.Remove(existing);
		if (relationship is IKeyedObjectBase keyedRelationship)
			eventSourcingRequestManager?.SoftDeleteRelationship(keyedRelationship, existing, "Object3");
	}

	/// <summary>
	/// Strips from owner's collections each entry tied to peer. Simple peer collections hold the
	/// peer object itself, matched by Id. Other collections hold relationship objects, removed when
	/// they join owner and peer or are the same relationship as link. Each removal is soft-deleted
	/// under the property's name, and candidates are copied to a list first so removal doesn't
	/// modify the collection under enumeration.
	/// </summary>
	private static void RemoveFromOwner(
		IKeyedObjectBase owner,
		IKeyedObjectBase peer,
		IRelationship link,
		EventSourcingRequestManager eventSourcingRequestManager)
	{
		foreach (var binding in CanvasLinkDiscovery.FindBindingsOn(owner, peer))
		{
			// A property whose value isn't an IList, including null, is skipped; no list is
			// created on delete.
			if (binding.CollectionProperty.GetValue(owner) is not IList collection)
				continue;

			if (binding.IsSimplePeerCollection)
			{
				foreach (var item in collection.OfType<IKeyedObjectBase>().Where(entry => entry.Id == peer.Id).ToList())
				{
					collection.Remove(item);
					eventSourcingRequestManager?.SoftDeleteRelationship(owner, item, binding.CollectionProperty.Name);
				}

				continue;
			}

			foreach (var item in collection.OfType<IRelationship>()
				.Where(entry => CanvasLinkDiscovery.Relates(entry, owner, peer) || SameRelationship(entry, link))
				.ToList())
			{
				collection.Remove(item);
				// Relationship entries that aren't keyed are only removed from memory, since
				// SoftDeleteRelationship takes a keyed object.
				if (item is IKeyedObjectBase keyed)
					eventSourcingRequestManager?.SoftDeleteRelationship(owner, keyed, binding.CollectionProperty.Name);
			}
		}
	}

	/// <summary>
	/// Same instance, or both keyed with the same non-empty Id. Two relationships whose Ids are
	/// Guid.Empty are treated as different.
	/// </summary>
	private static bool SameRelationship(IRelationship left, IRelationship right)
	{
		if (left is null || right is null)
			return false;

		if (ReferenceEquals(left, right))
			return true;

		var leftId = (left as IKeyedObjectBase)?.Id ?? Guid.Empty;
		var rightId = (right as IKeyedObjectBase)?.Id ?? Guid.Empty;

		return leftId != Guid.Empty && leftId == rightId;
	}

	/// <summary>
	/// Strips a trailing "ViewModel" from the runtime type name, so "TaskViewModel" gives "Task". A
	/// null item, or a type named exactly "ViewModel", yields the generic item name.
	/// </summary>
	private static string GetTypeDisplayName(IKeyedObjectBase item)
	{
		var typeName = item?.GetType().Name ?? string.Empty;
		if (typeName.EndsWith("ViewModel", StringComparison.Ordinal))
			typeName = typeName.Substring(0, typeName.Length - "ViewModel".Length);

		return string.IsNullOrEmpty(typeName) ? Properties.Resources.GenericItemName : typeName;
	}

	/// <summary>
	/// Makes the owner's collection hold the link described by binding and returns the relationship
	/// used. The manager is dereferenced without a check, so it must be non-null; TryCreateLink
	/// ensures this. Returns null when there is no collection property, no list can be made or no
	/// relationship type can be built.
	/// </summary>
	private static IRelationship ApplyBinding(CanvasLinkBinding binding, EventSourcingRequestManager eventSourcingRequestManager)
	{
		if (binding?.CollectionProperty == null)
			return null;

		var collection = EnsureList(binding.Owner, binding.CollectionProperty);
		if (collection is null)
			return null;

		// In a simple peer collection the peer itself is the entry. It is added once, by Id, and
		// queued under the property name.
		if (binding.IsSimplePeerCollection)
		{
			if (!collection.OfType<IKeyedObjectBase>().Any(item => item.Id == binding.Peer.Id))
			{
				collection.Add(binding.Peer);
				eventSourcingRequestManager.AddRelationship(binding.Owner, binding.Peer, binding.CollectionProperty.Name);
			}

			// Returns the first entry that is an IRelationship. When there is none, it builds a
			// view relationship over owner and peer that is neither added to the collection nor
			// queued.
			return collection.OfType<IRelationship>().FirstOrDefault() ?? CreateSimpleRelationshipView(binding);
		}

		// An entry already joining owner and peer, in either order, is returned as is, so repeated
		// calls don't add duplicates.
		var existing = collection.OfType<IRelationship>().FirstOrDefault(item => Relates(item, binding.Owner, binding.Peer));
		if (existing is not null)
			return existing;

		// A relationship stored only on the peer is copied onto the owner instead of building an
		// unrelated new one.
		var existingOnPeer = FindExistingRelationshipOnPeer(binding);
		if (existingOnPeer is not null)
			return AdoptExistingRelationshipOntoOwner(binding, existingOnPeer, eventSourcingRequestManager);

		var relationship = CreateRelationshipInstance(binding);
		if (relationship is null)
			return null;

		collection.Add(relationship);
		// Qualified relationships go through AddQualifiedRelationship and other keyed ones through
		// AddRelationship. A relationship that is neither is added in memory only.
		if (relationship is IQualifiedRelationship qualifiedRelationship)
		{
			CanvasQualifiedRelationship.EnsureObject3Collection(qualifiedRelationship);
			eventSourcingRequestManager.AddQualifiedRelationship(binding.Owner, qualifiedRelationship, binding.CollectionProperty.Name);
		}
		else if (relationship is IKeyedObjectBase keyedRelationship)
		{
			eventSourcingRequestManager.AddRelationship(binding.Owner, keyedRelationship, binding.CollectionProperty.Name);
		}

		return relationship;
	}

	private static IRelationship FindExistingRelationshipOnPeer(CanvasLinkBinding binding)
	{
		if (binding?.Peer is null || binding.Owner is null)
			return null;

		return CanvasLinkDiscovery.EnumerateCanvasLinks(binding.Peer)
			.FirstOrDefault(item => Relates(item, binding.Owner, binding.Peer));
	}

	/// <summary>
	/// Adds a fresh relationship instance to the owner's collection for a link already stored on
	/// the peer; the peer's object itself isn't placed on the owner. If no list or instance can be
	/// made, the peer's relationship is returned and the owner is unchanged. Qualified
	/// relationships also get the peer's Object3 qualifiers copied and queued.
	/// </summary>
	private static IRelationship AdoptExistingRelationshipOntoOwner(
		CanvasLinkBinding binding,
		IRelationship existingOnPeer,
		EventSourcingRequestManager eventSourcingRequestManager)
	{
		var collection = EnsureList(binding.Owner, binding.CollectionProperty);
		if (collection is null)
			return existingOnPeer;

		var relationship = CreateRelationshipInstance(binding);
		if (relationship is null)
			return existingOnPeer;

		collection.Add(relationship);

		if (relationship is IQualifiedRelationship qualifiedRelationship)
		{
			CanvasQualifiedRelationship.EnsureObject3Collection(qualifiedRelationship);
			eventSourcingRequestManager.AddQualifiedRelationship(binding.Owner, qualifiedRelationship, binding.CollectionProperty.Name);

			if (existingOnPeer is IQualifiedRelationship sourceQualified)
				CopyObject3Qualifiers(sourceQualified, qualifiedRelationship, eventSourcingRequestManager);

			CanvasPropellerDiagnostics.Information(
				"[DefineLink] Adopted peer relationship {0} onto owner {1} as {2} object3Count={3}",
				existingOnPeer?.Id,
				binding.Owner.Id,
				relationship?.Id,
				CountObject3(qualifiedRelationship));
			return relationship;
		}

		if (relationship is IKeyedObjectBase keyedRelationship)
			eventSourcingRequestManager.AddRelationship(binding.Owner, keyedRelationship, binding.CollectionProperty.Name);

		return relationship;
	}

	/// <summary>
	/// Copies the source's keyed qualifiers into the target, skipping Ids the target already holds.
	/// An item that fails coercion is added as is. Each added item's edge is queued, and inverses
	/// aren't touched.
	/// </summary>
	private static void CopyObject3Qualifiers(
		IQualifiedRelationship source,
		IQualifiedRelationship target,
		EventSourcingRequestManager eventSourcingRequestManager)
	{
		CanvasQualifiedRelationship.EnsureObject3Collection(target);

		if (source?.Object3 is not IEnumerable sourceItems || target.Object3 is not IList targetItems)
			return;

		foreach (var item in sourceItems.OfType<IKeyedObjectBase>())
		{
			if (item is null || targetItems.OfType<IKeyedObjectBase>().Any(existing => existing.Id == item.Id))
				continue;

			var coerced = CoerceForObject3(targetItems, item) ?? item;
			targetItems.Add(coerced);
			QueueObject3Relationship(target, coerced, eventSourcingRequestManager);
		}
	}

	/// <summary>
	/// Counts the non-null Object3 entries for the log; gives 0 when Object3 isn't enumerable.
	/// </summary>
	private static int CountObject3(IQualifiedRelationship relationship)
	{
		if (relationship?.Object3 is not IEnumerable items)
			return 0;

		return items.Cast<object>().Count(item => item is not null);
	}

	/// <summary>
	/// Builds a relationship from the collection's element type. The qualified interface is checked
	/// first, so an element type implementing both IQualifiedRelationship&lt;,,&gt; and
	/// IRelationship&lt;,&gt; gets the qualified view model. The view model gets the interface's
	/// type arguments, a new Id when it has none, and the owner and peer as endpoints. Returns null
	/// when the element type matches neither interface.
	/// </summary>
	private static IRelationship CreateRelationshipInstance(CanvasLinkBinding binding)
	{
		var elementType = TypeSystem.GetElementType(binding.CollectionProperty.PropertyType);

		var qualified = GetGenericInterface(elementType, typeof(IQualifiedRelationship<,,>));
		if (qualified is not null)
		{
			var arguments = qualified.GetGenericArguments();
			var qualifiedTypeName = typeof(QualifiedRelationshipViewModel<,,>)
				.MakeGenericType(arguments[0], arguments[1], arguments[2]);

			var qualifiedRelationship = Activator.CreateInstance(qualifiedTypeName);
			if (qualifiedRelationship is ViewModelBase qualifiedViewModel && qualifiedViewModel.Id == Guid.Empty)
				qualifiedViewModel.Id = Guid.NewGuid();

			AssignEndpoints(qualifiedRelationship, arguments[0], arguments[1], binding.Owner, binding.Peer);
			if (qualifiedRelationship is IQualifiedRelationship qualifiedRel)
				CanvasQualifiedRelationship.EnsureObject3Collection(qualifiedRel);

			return qualifiedRelationship as IRelationship;
		}

		var relationship = GetGenericInterface(elementType, typeof(IRelationship<,>));
		if (relationship is null)
			return null;

		var relationshipArguments = relationship.GetGenericArguments();
		var viewModelType = typeof(RelationshipViewModel<,>)
			.MakeGenericType(relationshipArguments[0], relationshipArguments[1]);

		var instance = Activator.CreateInstance(viewModelType);
		if (instance is ViewModelBase relationshipViewModel && relationshipViewModel.Id == Guid.Empty)
			relationshipViewModel.Id = Guid.NewGuid();
		AssignEndpoints(instance, relationshipArguments[0], relationshipArguments[1], binding.Owner, binding.Peer);
		return instance as IRelationship;
	}

	/// <summary>
	/// Builds an unqueued view relationship typed by the runtime types of owner and peer. A failure
	/// while creating it or setting its endpoints gives null.
	/// </summary>
	private static IRelationship CreateSimpleRelationshipView(CanvasLinkBinding binding)
	{
		var viewModelType = typeof(RelationshipViewModel<,>)
			.MakeGenericType(binding.Owner.GetType(), binding.Peer.GetType());

		try
		{
			var instance = Activator.CreateInstance(viewModelType);
			AssignEndpoints(instance, binding.Owner.GetType(), binding.Peer.GetType(), binding.Owner, binding.Peer);
			return instance as IRelationship;
		}
		catch (Exception)
		{
			return null;
		}
	}

	private static void AssignEndpoints(
		object relationship,
		Type object1Type,
		Type object2Type,
		IKeyedObjectBase owner,
		IKeyedObjectBase peer)
	{
		IKeyedObjectBase object1 = owner;
		IKeyedObjectBase object2 = peer;

		// Equal type arguments count as a straight match without checking the objects.
		var straightMatch = object1Type == object2Type
			|| (object1Type.IsAssignableFrom(owner.GetType())
				&& object1Type.IsAssignableFrom(peer.GetType())
				&& object2Type.IsAssignableFrom(owner.GetType())
				&& object2Type.IsAssignableFrom(peer.GetType()));

		// A straight match keeps the owner in Object1 and the peer in Object2. A reversed match
		// puts the peer in Object1 and the owner in Object2. When neither type check passes, the
		// owner also stays in Object1.
		var reversedMatch = object1Type.IsAssignableFrom(peer.GetType())
			&& object2Type.IsAssignableFrom(owner.GetType());

		if (straightMatch)
		{
			object1 = owner;
			object2 = peer;
		}
		else if (reversedMatch)
		{
			object1 = peer;
			object2 = owner;
		}

		// Endpoints are set by property name through reflection; on a type without these
		// properties they are left unset. Example: with unrelated type arguments A and B, an owner
		// of type B and a peer of type A fail the straight check and pass the reversed one, so
		// Object1 gets the peer and Object2 the owner.
		relationship.GetType().GetProperty(nameof(IRelationship.Object1))?.SetValue(relationship, object1);
		relationship.GetType().GetProperty(nameof(IRelationship.Object2))?.SetValue(relationship, object2);
	}

	/// <summary>
	/// Matches by Id in either order; a missing endpoint counts as Guid.Empty.
	/// </summary>
	private static bool Relates(IRelationship relationship, IKeyedObjectBase owner, IKeyedObjectBase peer)
	{
		var object1Id = relationship.Object1?.Id ?? Guid.Empty;
		var object2Id = relationship.Object2?.Id ?? Guid.Empty;

		return (object1Id == owner.Id && object2Id == peer.Id)
			|| (object1Id == peer.Id && object2Id == owner.Id);
	}

	/// <summary>
	/// Returns the property's current list, or creates an ObservableCollection of its element type.
	/// A read-only property doesn't receive the new list, so the list returned is not attached to
	/// owner. After setting, the property is read again so the caller adds to whatever the owner
	/// now holds. Returns null when no element type is found.
	/// </summary>
	private static IList EnsureList(object owner, PropertyInfo property)
	{
		if (property.GetValue(owner) is IList list)
			return list;

		var elementType = TypeSystem.GetElementType(property.PropertyType);
		if (elementType is null)
			return null;

		list = (IList)Activator.CreateInstance(typeof(System.Collections.ObjectModel.ObservableCollection<>).MakeGenericType(elementType));

		if (property.CanWrite)
			property.SetValue(owner, list);

		return (property.GetValue(owner) as IList) ?? list;
	}

	/// <summary>
	/// Returns the type itself when it is constructed from genericDefinition, otherwise its first
	/// interface that is, and null for a null type.
	/// </summary>
	private static Type GetGenericInterface(Type type, Type genericDefinition)
	{
		if (type is null)
			return null;

		if (type.IsGenericType && type.GetGenericTypeDefinition() == genericDefinition)
			return type;

		return type.GetInterfaces()
			.FirstOrDefault(item => item.IsGenericType && item.GetGenericTypeDefinition() == genericDefinition);
	}

	/// <summary>
	/// A non-blank DisplayDescription from IObjectDescription wins. Otherwise the first of
	/// DisplayDescription, Description, Name and ProgrammaticId that exists as a property is read,
	/// and its value is used only if it is a string. Later properties aren't tried when that value
	/// is null.
	/// </summary>
	private static string GetDisplayName(object item)
	{
		if (item is null)
			return null;

		if (item is IObjectDescription description && !string.IsNullOrWhiteSpace(description.DisplayDescription))
			return description.DisplayDescription;

		var property = item.GetType().GetProperty("DisplayDescription")
			?? item.GetType().GetProperty("Description")
			?? item.GetType().GetProperty("Name")
			?? item.GetType().GetProperty("ProgrammaticId");

		return property?.GetValue(item) as string;
	}

	/// <summary>
	/// Returns selected unchanged when it fits the list's element type, otherwise null; no
	/// conversion takes place. When no element type can be found, the list's own type is tested.
	/// </summary>
	private static IKeyedObjectBase CoerceForObject3(IList object3, IKeyedObjectBase selected)
	{
		if (object3 is null || selected is null)
			return null;

		var collectionType = object3.GetType();
		var elementType = TypeSystem.GetElementType(collectionType) ?? collectionType;
		if (elementType.IsInstanceOfType(selected))
			return selected;

		if (elementType.IsAssignableFrom(selected.GetType()))
			return selected;

		return null;
	}
}
