/*
 * Defines a fixed list of four named thumbnail sizes, built once on first access, with lookup by
 * programmatic id and a Medium default.
 */
using SolreTro.DataTypes;
using SolreTro.Windows.Documents.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace SolreTro.Windows.Documents.Controls;

public class ThumbnailSize : ProgrammaticBase
{
	public static readonly string SmallProgrammaticId = "Small";
	public static readonly string MediumProgrammaticId = "Medium";
	public static readonly string LargeProgrammaticId = "Large";
	public static readonly string XLargeProgrammaticId = "XLarge";

	private ThumbnailSize(string programmaticId, string description, Size size) : base(programmaticId, description)
	{
		Size = size;
	}

	public static ThumbnailSize Default
	{
		get
		{
			// Resolves to the Medium entry (128 x 128) and caches it after the first read.
			thumbnailSizeDefault ??= ThumbnailSizes.FirstOrDefault(o => o.ProgrammaticId == MediumProgrammaticId);
			return thumbnailSizeDefault;
		}
	}

	public static IReadOnlyList<ThumbnailSize> ThumbnailSizes
	{
		get
		{
			// Built once on the first read. Each size doubles the previous one: 64, 128, 256, 512.
			thumbnailSizes ??= new List<ThumbnailSize>
			{
				new (SmallProgrammaticId, Resources.SmallText, new Size(64, 64)),
				new (MediumProgrammaticId, Resources.MediumText, new Size(128, 128)),
				new (LargeProgrammaticId, Resources.LargeText, new Size(256, 256)),
				new (XLargeProgrammaticId, Resources.XLargeText, new Size(512, 512))
			};

			return thumbnailSizes;
		}
	}

	public Size Size { get;  }

	public static ThumbnailSize GetThumbnailSize(string programmaticId)
	{
		if (string.IsNullOrEmpty(programmaticId))
			throw new ArgumentNullException(nameof(programmaticId));

		// A null or empty id throws, but an id that matches no entry returns null.
		return ThumbnailSizes.FirstOrDefault(o => o.ProgrammaticId == programmaticId);
	}
	public override string ToString()
	{
		// The localized description is returned, so controls that show the item as text display
		// it.
		return Description;
	}

	private static List<ThumbnailSize> thumbnailSizes;
	private static ThumbnailSize thumbnailSizeDefault;
}
