/*
 * Layout position contract: Top and Left can be set, while size is optional and read-only.
 */
using System;

namespace SolreTro.Windows.Controls;

public interface ILayoutItem
{
    Guid Id { get; }
    double Top { get; set; }
    double Left { get; set; }
    double? Height { get; }
    double? Width { get; }
}
