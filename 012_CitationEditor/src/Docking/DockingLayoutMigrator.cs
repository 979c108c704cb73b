/*
 * Upgrades a saved docking layout, held as XML, to the attributes the current panes expect. The
 * static constructor registers pairs of an XPath and a handler in the inherited MigrationHandlers
 * list. Each handler receives one matched node and adds or rewrites attributes on it through the
 * inherited AddAttribute and SetAttribute helpers. Legacy panes identified by a SerializationTag
 * attribute are mapped to a content resource key and a header binding path. The other handlers
 * fill in header binding paths, header resource keys and a minimum height, checking for each
 * attribute before adding it.
 */
using System;
using System.Xml;

using CitationEditor.Helpers;
using CitationEditor.ViewModels;
using CitationEditor.Views;

using SolreTro.Windows.Docking;
using SolreTro.Windows.Docking.Behaviors;

namespace CitationEditor.Docking;

internal class DockingLayoutMigrator : DefaultDockingLayoutMigrator
{
    /// <summary>
    /// Each of these XPaths picks the panes of one content resource key that still lack the
    /// attribute its handler supplies, so a pane that already has that attribute is never matched.
    /// </summary>
    private static readonly string CitationEditorViewHeaderBindingMigrationXPath =
        $"//RadPane[@{DockingPanePersistence.ContentResourceKeyPropertyName}=\"{nameof(CitationEditorView)}\" and not(@{DockingPanePersistence.HeaderBindingPathPropertyName})]";
    private static readonly string CitationEditorViewMinHeightMigrationXPath =
        $"//RadPane[@{DockingPanePersistence.ContentResourceKeyPropertyName}=\"{nameof(CitationEditorView)}\" and not(@{DockingPanePersistence.MinHeightPropertyName})]";
    private static readonly string CitationPropertyViewHeaderBindingMigrationXPath =
        $"//RadPane[@{DockingPanePersistence.ContentResourceKeyPropertyName}=\"{nameof(CitationPropertyView)}\" and not(@{DockingPanePersistence.HeaderBindingPathPropertyName})]";
    private static readonly string DocumentViewerViewHeaderBindingMigrationXPath =
        $"//RadPane[@{DockingPanePersistence.ContentResourceKeyPropertyName}=\"{nameof(DocumentViewerView)}\" and not(@{DockingPanePersistence.HeaderBindingPathPropertyName})]";
    /// <summary>
    /// Matches every pane, of any content, that has no header resource key; its handler gives each
    /// one the HeaderTemplateView key.
    /// </summary>
    private static readonly string HeaderResourceKeyPath =
        $"//RadPane[not(@{DockingPanePersistence.HeaderResourceKeyPropertyName})]";
    /// <summary>
    /// These two match a pane by its old content key alone, whatever attributes it already has, so
    /// their handlers test each attribute before adding it.
    /// </summary>
    private static readonly string FormatInspectorPaneMigrationXPath =
        $"//RadPane[@{DockingPanePersistence.ContentResourceKeyPropertyName}=\"FormatInspectorUserControl\"]";
    private static readonly string ReportsManagerPaneMigrationXPath =
        $"//RadPane[@{DockingPanePersistence.ContentResourceKeyPropertyName}=\"ReportsManagerUserControl\"]";

    static DockingLayoutMigrator()
    {
        // The wildcard step picks any element carrying SerializationTag, not only RadPane
        // elements.
        MigrationHandlers.Add(("//*[@SerializationTag]", MigrateSerializationTagNodes));
        MigrationHandlers.Add((CitationEditorViewHeaderBindingMigrationXPath, MigrateCitationEditorViewHeaderBindingPath));
        MigrationHandlers.Add((CitationEditorViewMinHeightMigrationXPath, MigrateCitationEditorMinHeight));
        MigrationHandlers.Add((CitationPropertyViewHeaderBindingMigrationXPath, MigrateCitationPropertyViewHeaderBindingPath));
        MigrationHandlers.Add((DocumentViewerViewHeaderBindingMigrationXPath, MigrateDocumentViewerViewHeaderBindingPath));
        MigrationHandlers.Add((HeaderResourceKeyPath, MigrateHeaderResourceKeyPath));
        MigrationHandlers.Add((FormatInspectorPaneMigrationXPath, MigrateFormatInspectorPaneHeader));
        MigrationHandlers.Add((ReportsManagerPaneMigrationXPath, MigrateReportsManagerPaneHeader));
    }

    protected static void MigrateHeaderResourceKeyPath(XmlNode node)
    {
        // The XPath already excludes panes with this attribute; the check keeps the handler from
        // adding it twice if it is handed such a node anyway.
        if (node.Attributes?[DockingPanePersistence.HeaderResourceKeyPropertyName] is null)
        {
            AddAttribute(node, DockingPanePersistence.HeaderResourceKeyPropertyName, "HeaderTemplateView");
        }
    }

    private static void MigrateSerializationTagNodes(XmlNode node)
    {
        var serializationTagAttribute = node.Attributes?["SerializationTag"];
        // The XPath selects only nodes that carry SerializationTag, so the attribute is present
        // here and the null-forgiving operators hold.
        var oldSerializationTag = serializationTagAttribute!.Value;
        // The tag is removed before the switch, so a tag that matches no case is still dropped and
        // the node gets no new attributes.
        node.Attributes!.Remove(serializationTagAttribute);

        // Matching ignores case: a tag of CitationSources becomes citationsources and takes the
        // CitationEditorView branch.
        switch (oldSerializationTag?.ToLowerInvariant())
        {
            // The old document1 pane stays in the layout, collapsed, and now hosts
            // ReportWriterView.
            case "document1":
                AddAttribute(node, DockingPanePersistence.VisibilityPropertyName, "Collapsed");
                AddAttribute(node, DockingPanePersistence.ContentResourceKeyPropertyName, nameof(ReportWriterView));

                break;
            case "citationsources":
                AddAttribute(node, DockingPanePersistence.ContentResourceKeyPropertyName, nameof(CitationEditorView));
                AddAttribute(node, DockingPanePersistence.HeaderBindingPathPropertyName, "SupportingDocumentsHeader");
                break;
            case "citationdetails":
                AddAttribute(node, DockingPanePersistence.ContentResourceKeyPropertyName, nameof(CitationPropertyView));
                AddAttribute(node, DockingPanePersistence.HeaderBindingPathPropertyName, "SupportingDocumentsDetailHeader");
                break;
            // The help pane takes its content key from UserHelpUtility and gets IsDockable through
            // SetAttribute rather than AddAttribute.
            case "helpradpaneserializationtag":
                AddAttribute(node, DockingPanePersistence.ContentResourceKeyPropertyName, UserHelpUtility.HelpPaneContentResourceKey);
                SetAttribute(node, "IsDockable", "true");
                break;
            case "citationviewer":
                AddAttribute(node, DockingPanePersistence.ContentResourceKeyPropertyName, nameof(DocumentViewerView));
                AddAttribute(node, DockingPanePersistence.HeaderBindingPathPropertyName, "DocumentViewerHeader");
                break;
        }
    }

    private static void MigrateCitationEditorViewHeaderBindingPath(XmlNode node)
    {
        if (node.Attributes?[DockingPanePersistence.HeaderBindingPathPropertyName] is null)
        {
            AddAttribute(node, DockingPanePersistence.HeaderBindingPathPropertyName, "SupportingDocumentsHeader");
        }
    }

    private static void MigrateCitationEditorMinHeight(XmlNode node)
    {
        if (node.Attributes?[DockingPanePersistence.MinHeightPropertyName] is null)
        {
            // The minimum height is written as the text 300, since XML attribute values are
            // strings.
            AddAttribute(node, DockingPanePersistence.MinHeightPropertyName, "300");
        }
    }

    private static void MigrateCitationPropertyViewHeaderBindingPath(XmlNode node)
    {
        if (node.Attributes?[DockingPanePersistence.HeaderBindingPathPropertyName] is null)
        {
            AddAttribute(node, DockingPanePersistence.HeaderBindingPathPropertyName, "SupportingDocumentsDetailHeader");
        }
    }

    private static void MigrateDocumentViewerViewHeaderBindingPath(XmlNode node)
    {
        if (node.Attributes?[DockingPanePersistence.HeaderBindingPathPropertyName] is null)
        {
            AddAttribute(node, DockingPanePersistence.HeaderBindingPathPropertyName, "DocumentViewerHeader");
        }
    }

    private static void MigrateFormatInspectorPaneHeader(XmlNode node)
    {
        var headerAttribute = node.Attributes?["Header"];
        // Only a header exactly equal to Format Inspector, compared ordinally and so
        // case-sensitively, is renamed; any other header text stays.
        if (headerAttribute is not null
            && string.Equals(headerAttribute.Value, "Format Inspector", StringComparison.Ordinal))
        {
            headerAttribute.Value = "Report Inspector";
        }

        // The header binding path and the header resource key are checked separately, so a pane
        // missing only one of them receives just that one.
        if (node.Attributes?[DockingPanePersistence.HeaderBindingPathPropertyName] is null)
        {
            AddAttribute(node, DockingPanePersistence.HeaderBindingPathPropertyName, "ReportInspectorHeader");
        }

        if (node.Attributes?[DockingPanePersistence.HeaderResourceKeyPropertyName] is null)
        {
            AddAttribute(node, DockingPanePersistence.HeaderResourceKeyPropertyName, "HeaderTemplateView");
        }
    }

    private static void MigrateReportsManagerPaneHeader(XmlNode node)
    {
        // Same pattern as the format inspector handler but with no header rename: each of the two
        // attributes is added only when absent.
        if (node.Attributes?[DockingPanePersistence.HeaderBindingPathPropertyName] is null)
        {
            AddAttribute(node, DockingPanePersistence.HeaderBindingPathPropertyName, "ReportsManagerHeader");
        }

        if (node.Attributes?[DockingPanePersistence.HeaderResourceKeyPropertyName] is null)
        {
            AddAttribute(node, DockingPanePersistence.HeaderResourceKeyPropertyName, "HeaderTemplateView");
        }
    }
}
