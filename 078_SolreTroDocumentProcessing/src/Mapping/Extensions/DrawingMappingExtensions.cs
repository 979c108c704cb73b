/*
 * Converts the line-cap, dash-cap, dash-style and string-alignment enums between System.Drawing
 * and SolreTro.Drawing in both directions. Each conversion is a numeric cast, so member names play
 * no part in the mapping.
 */
using System.Drawing.Drawing2D;

namespace SolreTro.DocumentProcessing.Mapping.Extensions;

/// <summary>
/// Plain casts between the System.Drawing enums and the SolreTro ones, so both must keep the same
/// underlying numeric values.
/// </summary>
public static class DrawingMappingExtensions
{
    /// <summary>
    /// A cast never fails: a System value with no matching SolreTro member passes through as an
    /// unnamed number rather than throwing.
    /// </summary>
    public static SolreTro.Drawing.DashCap ToIn8DashCap(this DashCap dashCap)
    {
        return (SolreTro.Drawing.DashCap)dashCap;
    }

    public static SolreTro.Drawing.DashStyle ToIn8DashStyle(this DashStyle dashStyle)
    {
        return (SolreTro.Drawing.DashStyle)dashStyle;
    }

    public static SolreTro.Drawing.LineCap ToIn8LineCap(this LineCap lineCap)
    {
        return (SolreTro.Drawing.LineCap)lineCap;
    }

    public static SolreTro.Drawing.StringAlignment ToIn8StringAlignment(this System.Drawing.StringAlignment stringAlignment)
    {
        return (SolreTro.Drawing.StringAlignment)stringAlignment;
    }

    /// <summary>
    /// These are the reverse of the ToIn8 methods, so converting a value there and back returns the
    /// same number.
    /// </summary>
    public static DashCap ToSystemDashCap(this SolreTro.Drawing.DashCap dashCap)
    {
        return (DashCap)dashCap;
    }

    public static DashStyle ToSystemDashStyle(this SolreTro.Drawing.DashStyle dashStyle)
    {
        return (DashStyle)dashStyle;
    }

    public static LineCap ToSystemLineCap(this SolreTro.Drawing.LineCap lineCap)
    {
        return (LineCap)lineCap;
    }

    public static System.Drawing.StringAlignment ToSystemStringAlignment(this SolreTro.Drawing.StringAlignment stringAlignment)
    {
        return (System.Drawing.StringAlignment)stringAlignment;
    }

}
