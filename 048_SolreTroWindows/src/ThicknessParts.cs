using System;

namespace SolreTro.Windows;

/// <summary>
/// The sides of a <see cref="System.Windows.Thickness"/>, combined as flags.
/// </summary>
[Flags]
public enum ThicknessParts
{
	/// <summary>The left side.</summary>
	Left = 1,

	/// <summary>The top side.</summary>
	Top = 2,

	/// <summary>The right side.</summary>
	Right = 4,

	/// <summary>The bottom side.</summary>
	Bottom = 8
}
