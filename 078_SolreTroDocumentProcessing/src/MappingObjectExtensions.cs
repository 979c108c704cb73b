using SolreTro.DocumentProcessing.Mapping.Extensions;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace SolreTro.DocumentProcessing;

/// <summary>
/// This class offers overloads named Convert that map dash caps, dash styles, line caps and string
/// alignment between the library's drawing enums and the System.Drawing ones. The direction is
/// picked by the argument's static type: a library value yields the System type, and a System value
/// yields the library type. The unqualified type names here bind to the System.Drawing and
/// System.Drawing.Drawing2D imports, so the library types are always written fully qualified. Each
/// overload only forwards to the ToSystem* or ToObnonor* extension in the mapping namespace, so
/// whatever happens with an unmatched value is decided there, not here. Calling Convert twice
/// should return a value of the starting type, but whether the value itself survives the round trip
/// depends on those mappings.
/// </summary>
public static class MappingObjectExtensions
{
    #region DashCap conversion to/from Obnonor to System and v.v.

    /// <summary>
    /// Convert OBNONOR <see cref="SolreTro.Drawing.DashCap"/> to System <see cref="System.Drawing.Drawing2D.DashCap"/>
    /// </summary>
    /// <param name="dashCap"></param>
    /// <returns></returns>
    public static DashCap Convert(this SolreTro.Drawing.DashCap dashCap) =>
        dashCap.ToSystemDashCap();

    /// <summary>
    /// Convert System <see cref="System.Drawing.Drawing2D.DashCap"/> to OBNONOR <see cref="SolreTro.Drawing.DashCap"/>
    /// </summary>
    /// <param name="dashCap"></param>
    /// <returns></returns>
    public static SolreTro.Drawing.DashCap Convert(this DashCap dashCap) =>
        dashCap.ToIn8DashCap();

    #endregion

    #region DashStyle conversion to/from OBNONOR to System and v.v.

    /// <summary>
    /// Convert OBNONOR <see cref="SolreTro.Drawing.DashStyle"/> to System <see cref="System.Drawing.Drawing2D.DashStyle"/>
    /// </summary>
    /// <param name="dashStyle"></param>
    /// <returns></returns>
    public static DashStyle Convert(this SolreTro.Drawing.DashStyle dashStyle) =>
        dashStyle.ToSystemDashStyle();

    /// <summary>
    /// Convert System <see cref="System.Drawing.Drawing2D.DashStyle"/> to OBNONOR <see cref="SolreTro.Drawing.DashStyle"/>
    /// </summary>
    /// <param name="dashStyle"></param>
    /// <returns></returns>
    public static SolreTro.Drawing.DashStyle Convert(this DashStyle dashStyle) =>
        dashStyle.ToIn8DashStyle();

    #endregion

    #region LineCap conversion to/from OBNONOR to System and v.v.

    /// <summary>
    /// Convert OBNONOR <see cref="SolreTro.Drawing.LineCap"/> to System <see cref="System.Drawing.Drawing2D.LineCap"/>
    /// </summary>
    /// <param name="lineCap"></param>
    /// <returns></returns>
    public static LineCap Convert(this SolreTro.Drawing.LineCap lineCap) =>
        lineCap.ToSystemLineCap();

    /// <summary>
    /// Convert System <see cref="System.Drawing.Drawing2D.LineCap"/> to OBNONOR <see cref="SolreTro.Drawing.LineCap"/>
    /// </summary>
    /// <param name="lineCap"></param>
    /// <returns></returns>
    public static SolreTro.Drawing.LineCap Convert(this LineCap lineCap) =>
        lineCap.ToIn8LineCap();

    #endregion

    #region StringAlignment conversion to/from OBNONOR to System and v.v.

    /// <summary>
    /// Convert OBNONOR <see cref="SolreTro.Drawing.StringAlignment"/> to System <see cref="System.Drawing.StringAlignment"/>
    /// </summary>
    /// <param name="stringAlignment"></param>
    /// <returns></returns>
    public static StringAlignment Convert(this SolreTro.Drawing.StringAlignment stringAlignment) =>
        stringAlignment.ToSystemStringAlignment();

    /// <summary>
    /// Convert System <see cref="System.Drawing.StringAlignment"/> to OBNONOR <see cref="SolreTro.Drawing.StringAlignment"/>
    /// </summary>
    /// <param name="stringAlignment"></param>
    /// <returns></returns>
    public static SolreTro.Drawing.StringAlignment Convert(this StringAlignment stringAlignment) =>
        stringAlignment.ToIn8StringAlignment();

    #endregion
}
