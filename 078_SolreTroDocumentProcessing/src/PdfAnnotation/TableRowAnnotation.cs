/*
 * Models one table row whose bottom edge is a horizontal annotation line, carrying a
 * bank-statement role stored in the line's tag. The row's rectangle runs the full table width,
 * from the previous row's line (or the table top for row 1) down to its own line. The row's cells
 * are the table cells whose centre lies inside that rectangle.
 */
using SolreTro.DataTypes;
using SolreTro.Documents.Export;
using SolreTro.Extensions;
using System.Diagnostics.CodeAnalysis;
using GdPicture14;
using GdPicture14.Annotations;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace SolreTro.DocumentProcessing.PdfAnnotation;

public class TableRowAnnotation
{
    public TableRowAnnotation(TableAnnotation tableAnnotation)
    {
        this.TableAnnotation = tableAnnotation;

        this.BankStatementPart = PdfBankStatementPart.Undefined;
    }

    public TableRowAnnotation(TableAnnotation tableAnnotation, string tagText) : this(tableAnnotation)
    {
        this.LoadTagText(tagText);
    }

    internal TableRowAnnotation(TableAnnotation tableAnnotation, AnnotationLine annotationLine) : this(tableAnnotation, annotationLine.Tag)
    {
        this.AnnotationLine = annotationLine;
    }

    internal Guid Id => AnnotationLine == null ? Guid.Empty : new Guid(AnnotationLine.Guid);

    internal PdfBankStatementPart BankStatementPart { get; set; }

    internal bool UserDefinedBankStatementPart { get; set; }

    internal int Number { get; set; }

    internal AnnotationLine AnnotationLine { get; set; }

    /// <summary>
    /// Recomputed on every access. Containment includes the left and top edges but excludes the
    /// right and bottom, so a centre lying exactly on a shared line belongs to the row below it.
    /// </summary>
    internal List<TableCellAnnotation> TableCellAnnotations => this.TableAnnotation.TableCellAnnotations.Where(o => this.GetRectF().Contains(o.GetRectInches().Center())).OrderBy(o => o.GetRectInches().Top).ToList();

    /// <summary>
    /// Has five caret fields (marker, Number, bank part id, user-defined flag, table Id), matching
    /// the length that LoadTagText checks.
    /// </summary>
    internal string TagText => $";TableRowAnnotation^{Number}^{BankStatementPart.ProgrammaticId}^{UserDefinedBankStatementPart}^{this.TableAnnotation.Id}"; 

    private TableAnnotation TableAnnotation { get; set; }

    public override string ToString()
    {
        return $"Row:{Number} - {BankStatementPart?.Description}";
    }

    /// <summary>
    /// For example, with table top 1.0 and lines at 1.8 for row 1 and 2.6 for row 2, row 2 gets top
    /// 1.8 and height 0.8. Rows other than 1 require a row numbered Number - 1 that has a line.
    /// </summary>
    public RectangleF GetRectF()
    {
        float left = this.TableAnnotation.AnnotationRectangleTable.LeftBound();
        float top = 0;
        float width = this.TableAnnotation.AnnotationRectangleTable.Width;
        float height = 0;

        if (Number == 1)
        {
            top = this.TableAnnotation.AnnotationRectangleTable.TopBound();
            height = AnnotationLine.TopBound() - top;

        }
        else
        {
            top = this.TableAnnotation.TableRowAnnotations.FirstOrDefault(o => o.Number == Number - 1).AnnotationLine.TopBound();

            height = AnnotationLine.TopBound() - top;

        }

        return new RectangleF(left, top, width, height);
    }

    /// <summary>
    /// Tags lacking the marker, or not splitting into 5 fields, keep the Undefined bank part. When
    /// the count matches, the bank part is always replaced by the lookup result.
    /// </summary>
    private void LoadTagText(string tagText)
    {
       
            if (string.IsNullOrEmpty(tagText) == false && tagText.Contains("TableRowAnnotation"))
            {
                string[] tagTextArray = tagText.Split('^');
                if (tagTextArray.Length == 5)
                {
                    if (int.TryParse(tagTextArray[1], out int resultNumber))
                    {
                        Number = resultNumber;
                    }

                    BankStatementPart = PdfBankStatementPart.GetBankStatementPart(tagTextArray[2]);

                    if (bool.TryParse(tagTextArray[3], out bool resultUserDefinedBankStatementPart))
                    {
                        UserDefinedBankStatementPart = resultUserDefinedBankStatementPart;
                    }
                }
            }
    }
}
