/*
 * Finds the table-of-contents field in a RadDocument, reads its text, and rebuilds the document's
 * headings as a tree of TOCField objects that is then checked for problems. GetTOCField is the
 * main entry point. It creates a root field for the TOC itself and collects section-level elements
 * whose style name contains the heading lookup text. BuildTocTree then nests those elements by
 * heading level, and the inspection runs over the result. The inspection flags entries with blank
 * text and entries whose level is not exactly one below their parent. GetTOCText and GetAllText
 * change the document's selection while reading.
 */
using SolreTro.OpenXml.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.Styles;

namespace SolreTro.OpenXml.Office.Word.TelerikExtension
{
    public static class RadDocumentEditorExtensionsTableOfContents
  {
    public static bool HasTableOfContents(this RadDocument radDocument)
    {
      List<FieldRangeStart> fieldRangeStarts = radDocument.EnumerateChildrenOfType<FieldRangeStart>().ToList<FieldRangeStart>();
      // Returns false when the document has no fields at all; otherwise it looks for a field whose
      // type name is "TOC".
      if (fieldRangeStarts == null || !fieldRangeStarts.Any<FieldRangeStart>())
        return false;
      List<FieldRangeStart> tocFieldRangeStarts = radDocument.EnumerateChildrenOfType<FieldRangeStart>().Where<FieldRangeStart>(o => o.Field.FieldTypeName == "TOC").ToList<FieldRangeStart>();
      return tocFieldRangeStarts != null && tocFieldRangeStarts.Any<FieldRangeStart>();
    }

    public static int TableOfContentsCount(this RadDocument radDocument)
    {
      List<FieldRangeStart> list = radDocument.EnumerateChildrenOfType<FieldRangeStart>().ToList<FieldRangeStart>();
      // Counts every field start whose type name is "TOC", and returns 0 when the document has no
      // fields.
      return list == null || !list.Any<FieldRangeStart>() ? 0 : radDocument.EnumerateChildrenOfType<FieldRangeStart>().Where<FieldRangeStart>(o => o.Field.FieldTypeName == "TOC").ToList<FieldRangeStart>().Count;
    }

    /// <summary>
    /// Returns the first TOC field start in document order, or null when there is none.
    /// </summary>
    public static DocumentElement GetTOCElement(this RadDocument radDocument) => radDocument.EnumerateChildrenOfType<FieldRangeStart>().FirstOrDefault<FieldRangeStart>(o => o.Field.FieldTypeName == "TOC");

    public static string GetTOCText(this RadDocument radDocument)
    {
      // This guard ensures list[0] below exists.
      if (!radDocument.HasTableOfContents())
        return string.Empty;
      List<FieldRangeStart> list = radDocument.EnumerateChildrenOfType<FieldRangeStart>().Where<FieldRangeStart>(o => o.Field.FieldTypeName == "TOC").ToList<FieldRangeStart>();
      TableOfContentsField field = (TableOfContentsField) list[0].Field;
      Telerik.Windows.Documents.DocumentPosition fieldStartPosition = new Telerik.Windows.Documents.DocumentPosition(radDocument);
      // The range runs from the field's start element to the end of its matching end element, so
      // the text covers the whole field.
      fieldStartPosition.MoveToDocumentElementStart(list[0]);
      Telerik.Windows.Documents.DocumentPosition fieldEndPosition = new Telerik.Windows.Documents.DocumentPosition(radDocument);
      fieldEndPosition.MoveToDocumentElementEnd(list[0].End);
      // Clearing first drops any existing selection; clearing afterward leaves nothing selected.
      radDocument.Selection.Clear();
      radDocument.Selection.AddSelectionStart(fieldStartPosition);
      radDocument.Selection.AddSelectionEnd(fieldEndPosition);
      string tocText = radDocument.Selection.GetSelectedText();
      radDocument.Selection.Clear();
      return tocText;
    }

    public static TOCField GetTOCField(this RadDocument radDocument)
    {
      // A null document or one without a TOC yields a placeholder at level 0 with no element, and
      // no inspection is run.
      if (radDocument == null || !radDocument.HasTableOfContents())
        return new TOCField()
        {
          Heading = string.Empty,
          Text = Resources.TableOfContentsNoneText,
          Level = 0,
          Order = 0,
          DocumentElement = null
        };
      // The root takes Order 0, and i is 1 when headings are numbered, so headings get orders 1,
      // 2, 3 in document order.
      int i = 0;
      TOCField field = new TOCField()
      {
        Heading = $"{Resources.HeadingText}0",
        Text = Resources.TableOfContentsText,
        Level = 0,
        Order = i++,
        DocumentElement = radDocument.GetTOCElement()
      };
      radDocument.GetDefinedHeadingStyleAsTOCFields(i, field);
      field.TOCPageText = radDocument.GetTOCText();
      // The inspection also sets LevelIssue on child fields, so the returned tree carries those
      // flags.
      field.TOCFieldInspectionReport().GetIssues(true);
      return field;
    }

    /// <summary>
    /// i is passed by value; numbering starts from the caller's value, but the caller never sees
    /// the increments.
    /// </summary>
    public static void GetDefinedHeadingStyleAsTOCFields(
      this RadDocument radDocument,
      int i,
      TOCField tOCFieldParent)
    {
      List<TOCField> tocFields = new List<TOCField>();
      tocFields.Add(tOCFieldParent);
      foreach (Section section in radDocument.Sections)
      {
        if (section.Children != null)
        {
          // Only direct children of sections are scanned, so headings nested inside tables or
          // other containers are not collected.
          foreach (DocumentElement child in section.Children.Where<DocumentElement>(o => o.StyleName.Contains(Resources.TOCHeadingLookup)))
          {
            TOCField tocField = new TOCField()
            {
              DocumentElement = child,
              Heading = child.StyleName,
              Order = i++
            };
            int headingLevel;
            // If the style name, with the lookup text removed, parses as an integer, that number
            // becomes the level. Otherwise the field keeps the Level it was created with.
            if (int.TryParse(tocField.Heading.Replace(Resources.TOCHeadingLookup, ""), out headingLevel))
              tocField.Level = headingLevel;
            tocFields.Add(tocField);
            // Each non-empty span overwrites Text, so a heading split into several spans keeps
            // only its last span's text.
            foreach (DocumentElement headingChild in child.Children)
            {
              if (headingChild is Span span && !string.IsNullOrEmpty(span.Text))
              {
                // Removing the handler before adding it keeps exactly one subscription when this
                // method runs more than once on the same document.
                span.PropertyValueChanged -= new StylePropertyChangeEventHandler(RadDocumentEditorExtensionsTableOfContents.Span_PropertyValueChanged);
                span.PropertyValueChanged += new StylePropertyChangeEventHandler(RadDocumentEditorExtensionsTableOfContents.Span_PropertyValueChanged);
                tocField.Text = span.Text;
              }
            }
          }
        }
      }
      // The parent is the first entry in tocFields, but its level of 0 keeps it out of the nesting
      // loop.
      RadDocumentEditorExtensionsTableOfContents.BuildTocTree(tOCFieldParent, tocFields);
    }

    public static TOCFieldInspectionReport TOCFieldInspectionReport(this TOCField tOCField)
    {
      TOCFieldInspectionReport tocFieldInspectionReport = new TOCFieldInspectionReport()
      {
        TOCField = tOCField
      };
      // HasTOC is true only when the root has at least one child heading.
      if (tOCField == null || tOCField.ChildFields == null || !tOCField.ChildFields.Any<TOCField>())
        tocFieldInspectionReport.HasTOC = false;
      else
        tocFieldInspectionReport.HasTOC = true;
      if (tOCField != null && tOCField.ChildFields != null)
        RadDocumentEditorExtensionsTableOfContents.CheckField(tOCField, tocFieldInspectionReport);
      return tocFieldInspectionReport;
    }

    public static string GetAllText(this RadDocument radDocument)
    {
      // Selects the whole document and leaves that selection in place.
      radDocument.Selection.SelectAll();
      return radDocument.Selection.GetSelectedText();
    }

    public static TOCFieldInspectionReport TOCFieldInspectionReport(
      this RadDocument radDocument)
    {
      return radDocument.GetTOCField().TOCFieldInspectionReport();
    }

    private static void Span_PropertyValueChanged(object sender, StylePropertyChangeEventArgs args)
    {
    }

    private static void CheckField(
      TOCField tOCField,
      TOCFieldInspectionReport tOCFieldInspectionReport)
    {
      foreach (TOCField childField in tOCField.ChildFields)
      {
        if (string.IsNullOrWhiteSpace(childField.Text))
        {
          tOCFieldInspectionReport.HasIssues = true;
          tOCFieldInspectionReport.EmptyTOCFieldText.Add(childField);
        }
        // For example, a level-2 heading that sits directly under the level-0 root is flagged,
        // because it skips level 1.
        if (childField.Level != tOCField.Level + 1)
        {
          tOCFieldInspectionReport.HasIssues = true;
          childField.LevelIssue = true;
          tOCFieldInspectionReport.LevelIssueTOCFieldText.Add(childField);
        }
        if (childField.ChildFields != null && childField.ChildFields.Any<TOCField>())
          RadDocumentEditorExtensionsTableOfContents.CheckField(childField, tOCFieldInspectionReport);
      }
    }

    /// <summary>
    /// The stack holds the open ancestor chain, with the root at the bottom. For levels 1, 2, 2, 1:
    /// the first heading goes under root, the second under it, the third pops the second and goes
    /// under the first, and the fourth pops back to root. Since every level here is at least 1, the
    /// root is never popped, so Peek always has an element. A heading whose level jumps ahead
    /// attaches to the deepest open entry.
    /// </summary>
    private static void BuildTocTree(TOCField tOCFieldParent, IEnumerable<TOCField> tOCFields)
    {
      Stack<TOCField> tocFieldStack = new Stack<TOCField>();
      tocFieldStack.Push(tOCFieldParent);
      foreach (TOCField tocField in tOCFields.Where<TOCField>(o => o.Level > 0))
      {
        while (tocFieldStack.Count > tocField.Level)
          tocFieldStack.Pop();
        TOCField parentField = tocFieldStack.Peek();
        tocField.ParentField = parentField;
        parentField.ChildFields.Add(tocField);
        tocFieldStack.Push(tocField);
      }
    }
  }
}
