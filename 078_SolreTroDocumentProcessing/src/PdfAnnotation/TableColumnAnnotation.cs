/*
 * Models one table column whose right edge is a vertical annotation line. The column carries a
 * column-format setting and a bank-statement role, both persisted in the line's tag as a
 * caret-separated string. Constructing from a line parses that tag, and TagText writes the fields
 * back in the same order. GetRect derives the column's area from the table rectangle and from the
 * line of the column numbered one less.
 */
using SolreTro.DataTypes;
using SolreTro.Documents.Export;
using SolreTro.Documents.Pdf;
using SolreTro.Documents.Pdf.PdfAnnotation;
using SolreTro.Extensions;
using System.Diagnostics.CodeAnalysis;
using GdPicture14;
using GdPicture14.Annotations;
using System;
using System.Drawing;
using System.Linq;

namespace SolreTro.DocumentProcessing.PdfAnnotation;

public class TableColumnAnnotation
{
    public TableColumnAnnotation(TableAnnotation tableAnnotation)
    {
        this.TableAnnotation = tableAnnotation;
        this.TableColumnSetting = TableColumnSetting.TableColumnSettingTextWithSpaces;

        BankStatementPart = PdfBankStatementPart.Ignore;
    }

    public TableColumnAnnotation(TableAnnotation tableAnnotation, string tagText) : this(tableAnnotation)
    {
        this.LoadTagText(tagText);
    }

    public TableColumnAnnotation(TableAnnotation tableAnnotation, AnnotationLine annotationLine) : this(tableAnnotation, annotationLine.Tag)
    {
        this.AnnotationLine = annotationLine;
    }

    /// <summary>
    /// Empty without a line; otherwise the Id is built from the line's Guid value.
    /// </summary>
    public Guid Id => AnnotationLine == null ? Guid.Empty : new Guid(AnnotationLine.Guid);

    public int Number { get; set; }

    public AnnotationLine AnnotationLine { get; set; }

    internal TableColumnSetting TableColumnSetting { get; set; }

    public bool UserDefinedTableColumnSetting { get; set; }

    public PdfBankStatementPart BankStatementPart { get; set; }

    public bool UserDefinedBankStatementPart { get; set; }

    internal string Display => $"{BankStatementPart?.Description}\r\n{TableColumnSetting?.Display}";

    /// <summary>
    /// Has seven caret-separated fields: the ';'-prefixed marker, Number, setting id, user-defined
    /// flag, bank part id, user-defined flag and table Id. LoadTagText reads fields 1 to 5 back.
    /// </summary>
    public string TagText => $";TableColumnAnnotation^{Number}^{TableColumnSetting?.ProgrammaticId}^{UserDefinedTableColumnSetting}^{BankStatementPart.ProgrammaticId}^{UserDefinedBankStatementPart}^{this.TableAnnotation.Id}";

    private TableAnnotation TableAnnotation { get; set; }
    
    /// <summary>
    /// Column 1 spans from the table's left edge to its own line, and column n spans from column
    /// n-1's line to its own. For example, with table left 1.0 and lines at 2.5 and 4.0, column 2
    /// gets left 2.5 and width 1.5. Top and height always come from the table, and a line lying
    /// left of its predecessor throws.
    /// </summary>
    public RectangleF GetRect()
    {
        float left = 0;
        float top = this.TableAnnotation.AnnotationRectangleTable.TopBound();
        float width = 0;
        float height = this.TableAnnotation.AnnotationRectangleTable.Height;

        if (Number == 1)
        {
            left = this.TableAnnotation.AnnotationRectangleTable.LeftBound();
            width = AnnotationLine.LeftBound() - left;
        }
        else
        {
            // Requires a column numbered Number - 1 that has a line.
            var leftBound = this.TableAnnotation.TableColumnAnnotations.FirstOrDefault(o => o.Number == Number - 1).AnnotationLine.LeftBound();
            var rightBound = AnnotationLine.LeftBound();

            left = leftBound;
            width = rightBound - left;
        }

        if (width < 0)
        {
            throw new InvalidOperationException("width is less than zero - which is not valid");
        }

        if (height < 0)
        {
            throw new InvalidOperationException("height is less than zero - which is not valid");
        }

        return new RectangleF(left, top, width, height);
    }
    
    /// <summary>
    /// Tags lacking the marker, or not splitting into exactly 7 fields, leave the constructor
    /// defaults in place. In a valid tag, an unparsable number or flag keeps its default, while the
    /// setting and bank part are always replaced by lookup results.
    /// </summary>
    private void LoadTagText(string tagText)
    {
        if (string.IsNullOrEmpty(tagText) == false && tagText.Contains("TableColumnAnnotation"))
        {
            string[] tagTextArray = tagText.Split('^');

            if (tagTextArray.Length == 7)
            {
                if (int.TryParse(tagTextArray[1], out int resultNumber))
                {
                    Number = resultNumber;
                }

                TableColumnSetting = TableColumnSetting.GetTableColumnSetting(tagTextArray[2]);

                if (bool.TryParse(tagTextArray[3], out bool resultUserDefinedTableColumnSetting))
                {
                    UserDefinedTableColumnSetting = resultUserDefinedTableColumnSetting;
                }

                BankStatementPart = PdfBankStatementPart.GetBankStatementPart(tagTextArray[4]);

                if (bool.TryParse(tagTextArray[5], out bool resultUserDefinedBankStatementPart))
                {
                    UserDefinedBankStatementPart = resultUserDefinedBankStatementPart;
                }
            }
        }
    }
}
