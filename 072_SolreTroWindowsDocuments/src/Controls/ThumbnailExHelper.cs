/*
 * Wraps a ThumbnailEx and keeps its selected ThumbnailSize. Every assignment, including the one in
 * the constructor, copies the size's pixel Size into the control.
 */
using GdPicture14.WPF;
using System;

namespace SolreTro.Windows.Documents.Controls;

internal class ThumbnailExHelper
{
  internal ThumbnailExHelper(ThumbnailEx thumbnailEx, ThumbnailSize thumbnailSize)
  {
    this.thumbnailEx = thumbnailEx ?? throw new ArgumentNullException(nameof(thumbnailEx));
    ThumbnailSize = thumbnailSize;
  }

  internal ThumbnailSize ThumbnailSize
  {
    get => thumbnailSize;
    set
    {
      thumbnailSize = value;
      thumbnailEx.ThumbnailSize = thumbnailSize.Size;
    }
  }

  private readonly ThumbnailEx thumbnailEx;
  private ThumbnailSize thumbnailSize;

}
