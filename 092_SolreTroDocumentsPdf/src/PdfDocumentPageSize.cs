/*
 * Represents a page size with an orientation and gives it value equality and ordering. Standard
 * sizes come from the GetPdfDocumentPageSize factories, and SetOrientation fixes the orientation
 * once, swapping the sides for landscape. Equality goes through CompareTo, which allows a small
 * tolerance on width and height, while the relational operators compare area alone.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using SolreTro.Extensions;

namespace SolreTro.Documents.Pdf;

public class PdfDocumentPageSize : IComparable, IEquatable<PdfDocumentPageSize>, IComparable<PdfDocumentPageSize>
{
    /// <summary>
    /// Cache for Area, filled on the first read. Swapping the sides keeps the product the same, so
    /// the cache stays correct after SetOrientation.
    /// </summary>
    private float? area;

    public PdfDocumentPageSize(float width, float height, Orientation orientation)
    {
        Width = width;
        Height = height;
        Orientation = orientation;
    }

    public float Width { get; private set; }

    public float Height { get; private set; }

    public Orientation Orientation { get; private set; }

    public float Area
    {
        get
        {
            if (!area.HasValue) area = Width * Height;
            return area.Value;
        }
    }


    public bool IsBiggerThanType(PdfDocumentPageSizeType pdfDocumentPageSizeType)
    {
        var checkPdfDocumentPageSize = GetPdfDocumentPageSize(pdfDocumentPageSizeType);
        // The stored Orientation is overwritten here: orientation is judged from the sides alone,
        // and a square counts as portrait.
        var calculatedOrientation = Orientation;
        if (Width > Height)
            calculatedOrientation = Orientation.Landscape;
        else
            calculatedOrientation = Orientation.Portrait;

        // Landscape pages are checked against the reference size with its sides swapped. Example
        // against Letter: 11 by 8.5 is not bigger, but 14 by 8.5 is, since 14 exceeds 11. All
        // sides pass through Round2 before they are compared.
        if (calculatedOrientation == Orientation.Landscape)
            return Width.Round2() > checkPdfDocumentPageSize.Height.Round2() ||
                   Height.Round2() > checkPdfDocumentPageSize.Width.Round2();
        return Width.Round2() > checkPdfDocumentPageSize.Width.Round2() ||
               Height.Round2() > checkPdfDocumentPageSize.Height.Round2();
    }

    public void SetOrientation(Orientation orientation)
    {
        // Only a call made while Orientation is NotSet takes effect; later calls return without
        // changing anything.
        if (Orientation != Orientation.NotSet)
            return;

        Orientation = orientation;
        // Example: 8.5 by 11 set to Landscape becomes 11 by 8.5.
        if (Orientation == Orientation.Landscape)
        {
            var temp = Width;
            Width = Height;
            Height = temp;
        }
    }

    public static PdfDocumentPageSize GetPdfDocumentPageSize(PdfDocumentPageSizeType pageSizeType)
    {
        return GetPdfDocumentPageSize(pageSizeType, Orientation.NotSet);
    }

    public static PdfDocumentPageSize GetPdfDocumentPageSize(PdfDocumentPageSizeType pageSizeType, int pageRotation)
    {
        // The rotation is turned into an orientation by PdfUtility.GetOrientationFromRotation.
        return GetPdfDocumentPageSize(pageSizeType, PdfUtility.GetOrientationFromRotation(pageRotation));
    }

    public static PdfDocumentPageSize GetPdfDocumentPageSize(PdfDocumentPageSizeType pageSizeType,
        Orientation orientation)
    {
        // The orientation is stored but the sides are never swapped, so a landscape request still
        // gets the portrait numbers. Any size type outside the switch stays 0 by 0.
        var pdfDocumentPageSize = new PdfDocumentPageSize(0, 0, orientation);

        switch (pageSizeType)
        {
            case PdfDocumentPageSizeType.NA:
                pdfDocumentPageSize.Width = 0;
                pdfDocumentPageSize.Height = 0;
                break;
            case PdfDocumentPageSizeType.Letter:
                pdfDocumentPageSize.Width = 8.5F;
                pdfDocumentPageSize.Height = 11.0F;
                break;
            case PdfDocumentPageSizeType.Legal:
                pdfDocumentPageSize.Width = 8.5F;
                pdfDocumentPageSize.Height = 14.0F;
                break;
        }

        return pdfDocumentPageSize;
    }

    public int CompareTo(object obj)
    {
        // Anything that is not a PdfDocumentPageSize becomes null here, so this instance sorts
        // after it and the result is 1.
        return CompareTo(obj as PdfDocumentPageSize);
    }

    public int CompareTo(PdfDocumentPageSize obj)
    {
        if (obj == null) return 1;

        if (ReferenceEquals(this, obj)) return 0;

        // Near-equal sizes with the same orientation compare as 0. Any other pair is ordered by
        // area, and equal areas are ordered by width, height and then orientation.
        if (Math.Abs(obj.Height - Height) < 0.000001F && Math.Abs(obj.Width - Width) < 0.000001F &&
            obj.Orientation == Orientation)
            return 0;

        if (Area < obj.Area) return -1;

        if (Area > obj.Area) return 1;

        // Reached only when the areas are equal. For example, 8.5 by 11 against 11 by 8.5 gives -1
        // from the width comparison.
        var widthComparison = Width.CompareTo(obj.Width);
        if (widthComparison != 0) return widthComparison;

        var heightComparison = Height.CompareTo(obj.Height);
        if (heightComparison != 0) return heightComparison;

        return Orientation.CompareTo(obj.Orientation);
    }

    public override bool Equals(object other)
    {
        var checkPdfDocumentPageSize = other as PdfDocumentPageSize;
        if (checkPdfDocumentPageSize == null) return false;
        return Equals(checkPdfDocumentPageSize);
    }

    public bool Equals([AllowNull] PdfDocumentPageSize other)
    {
        if (other == null) return false;
        // True only when both sides are within 0.000001 and the orientations match.
        return CompareTo(other) == 0;
    }

    public override int GetHashCode()
    {
        // Both sides are scaled by the same 0.000001 step that CompareTo uses, then rounded before
        // hashing.
        return HashCode.Combine(Math.Round(Height / 0.000001F), Math.Round(Width / 0.000001F), Orientation);
    }

    public static bool operator ==(PdfDocumentPageSize pdfDocumentPageSize, PdfDocumentPageSize value)
    {
        // Two nulls count as equal, and a null left side never equals a non-null right side.
        if (pdfDocumentPageSize is null) return value is null;

        return pdfDocumentPageSize.Equals(value);
    }

    public static bool operator !=(PdfDocumentPageSize pdfDocumentPageSize, PdfDocumentPageSize value)
    {
        return !(pdfDocumentPageSize == value);
    }

    public static bool operator >(PdfDocumentPageSize first, PdfDocumentPageSize second)
    {
        // Null sorts below any size. Otherwise only Area decides, so equal-area sizes such as 8.5
        // by 11 and 11 by 8.5 are neither greater nor less than each other.
        if (ReferenceEquals(first, second)) return false;

        if (first == null && second != null) return false;

        if (second == null) return true;

        return first.Area > second.Area;
    }

    public static bool operator >=(PdfDocumentPageSize first, PdfDocumentPageSize second)
    {
        if (ReferenceEquals(first, second)) return true;

        if (first == null && second != null) return false;

        if (second == null) return true;

        // The Equals fallback needs matching sides and orientation, so for the 8.5 by 11 and 11 by
        // 8.5 pair, >= is also false.
        return first.Area > second.Area || first.Equals(second);
    }

    public static bool operator <(PdfDocumentPageSize first, PdfDocumentPageSize second)
    {
        if (ReferenceEquals(first, second)) return false;

        if (first == null && second != null) return true;

        if (second == null) return false;

        return first.Area < second.Area;
    }

    public static bool operator <=(PdfDocumentPageSize first, PdfDocumentPageSize second)
    {
        if (ReferenceEquals(first, second)) return true;

        if (first == null && second != null) return true;

        if (second == null) return false;

        return first.Area < second.Area || first.Equals(second);
    }
}
