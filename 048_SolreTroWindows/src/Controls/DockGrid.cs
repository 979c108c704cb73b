/*
 * Lays out children like a dock panel on top of a Grid. During measure, and only when the child
 * count has changed, it clears the row and column definitions and rebuilds them from each child's
 * DockPanel.Dock value, then lets Grid measure as usual. A first pass walks the children in order
 * and splits a chain of Cell nodes. Each split yields an element half and a remainder that the
 * next child splits, and adds one row or column per docked child. A second pass follows that chain
 * and turns each cell's edge counts into Grid row, column and span values, copying the child's min
 * and max size onto its row or column.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Automation.Peers;
using System.Windows.Controls.Primitives;
using Grid = System.Windows.Controls.Grid;
using GridSplitter = System.Windows.Controls.GridSplitter;
using GridUnitType = System.Windows.GridUnitType;



/**********************************************************************************************************************
 *
 *	Namespace
 *
 **********************************************************************************************************************/

#region Namespace

namespace SolreTro.Windows.Controls;


#endregion
/**********************************************************************************************************************
 *
 *	Class Implementation
 *
 **********************************************************************************************************************/

#region Class DockGrid

public class DockGrid : Grid
{
	#region Private class member declarations.

	/// <summary>
	/// Registered in the static constructor with a default of true, and read only while
	/// MeasureOverride rebuilds the definitions.
	/// </summary>
	public static readonly DependencyProperty LastChildFillProperty;
	/// <summary>
	/// Resolved once in the static constructor and invoked for every child on each rebuild.
	/// </summary>
	private static readonly MethodInfo CachedChangeLogicalParentMethodInfo;
	/// <summary>
	/// Child count the current definitions were built for; it starts at 0, so a grid with no
	/// children is never rebuilt and keeps whatever definitions it has.
	/// </summary>
	private int cachedChildCount;

	#endregion
	// ==========================================================================================
	// Constructor
	// ==========================================================================================
	#region Constructor

	static DockGrid()
	{
		// Changing LastChildFill flags arrange on this grid and on its parent.
		LastChildFillProperty = DependencyProperty.Register("LastChildFill", typeof(bool), typeof(DockGrid), new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.AffectsArrange | FrameworkPropertyMetadataOptions.AffectsParentArrange));
		// Overriding the attached Dock metadata keeps Left as the default, so a child with no Dock
		// set docks left, and adds OnDockChanged as the change callback.
		DockPanel.DockProperty.OverrideMetadata(typeof(DockGrid), new FrameworkPropertyMetadata(Dock.Left, OnDockChanged));

		// ChangeLogicalParent is not public - we use reflection to access it
		CachedChangeLogicalParentMethodInfo = typeof(FrameworkElement).GetMethod("ChangeLogicalParent", BindingFlags.Instance | BindingFlags.DeclaredOnly | BindingFlags.NonPublic);
	}

	#endregion
	// ==========================================================================================
	// Properties
	// ==========================================================================================
	#region Properties

	/// <summary>
	/// Gets or sets a value indicating whether the last child element fills the remaining space.
	/// </summary>
	public bool LastChildFill
	{
		get => (bool)GetValue(LastChildFillProperty);
		set => SetValue(LastChildFillProperty, value);
	}

	#endregion
	// ==========================================================================================
	// Methods
	// ==========================================================================================
	#region Methods


	/// <summary>
	/// Measures the child elements of a <see cref="DockGrid"/> to prepare for arranging them during the <see cref="M:System.Windows.FrameworkElement.ArrangeOverride(System.Windows.Size)"/> pass.
	/// </summary>
	/// <param name="constraint">The available size that child elements can use.</param>
	/// <returns>The desired display size of the <see cref="DockGrid"/>.</returns>
	protected override Size MeasureOverride(Size constraint)
	{
		var count = Children.Count;

		// Rebuilding happens only when the count differs from the cached one; otherwise the
		// existing definitions and cell assignments are reused and only the Grid measure runs.
		if (cachedChildCount != count)
		{
			// These budgets shrink as SuggestedCellDimension claims space for each docked child;
			// with an unconstrained size they stay infinite.
			var availableWidth = constraint.Width;
			var availableHeight = constraint.Height;

			cachedChildCount = count;
			// Clearing first means every definition used below is new, so the later min and max
			// merges start from the defaults 0 and infinity.
			RowDefinitions.Clear();
			ColumnDefinitions.Clear();

			// default to a single cell that fills the entire grid
			RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
			// This star row and column is the space not yet docked; docked rows and columns are
			// inserted around it, so its index equals the number of left (or top) children placed
			// so far.
			ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

			// first process all docked children. Process each of them and add it into a cell that touches the corresponding dock location.
			Cell firstCell = new Cell();
			// lastCell always holds the remainder cell that the next child splits.
			Cell lastCell = firstCell;
			GridLength newCellDimension;
			var lastChildFill = LastChildFill;
			// Stays Left when the filling child is also the first child, so a single filling child
			// is placed through FillToTheRight into column 0, row 0.
			var previousDock = Dock.Left;

			for (int i = 0; i < count; i++)
			{
				var child = Children[i] as FrameworkElement;

				// without this call, child.Parent is always null.
				CachedChangeLogicalParentMethodInfo.Invoke(child, new object[] { this });

				if (i > 0)
				{
					// previousDock is used to optimize grid size.
					// Basically, docking left, left, left, left will share the same column for all child elements
					// however, docking left, right will add an extra column for the right child element.
					// Same goes for top, top, top, bottom.
					previousDock = DockPanel.GetDock(Children[i - 1]);
				}

				var dock = DockPanel.GetDock(child);
				// Only the final child can fill, and only when LastChildFill is true; a filling
				// child gets no row or column of its own.
				var isLastChildFill = i == count - 1 && lastChildFill;

				// Star only reaches the filling child, which skips the switch, so docked children
				// always start from Auto here.
				newCellDimension = isLastChildFill ? new GridLength(1, GridUnitType.Star) : GridLength.Auto;

				if (isLastChildFill)
				{
					// when last child fill is set and we are processing the last child,
					// then insert it to the cell the next to last child was inserted into.
					// no new GridSplitters or cells are created.
					lastCell.FillRemaining(child, previousDock);
					// Example: A docked Left, B docked Top, then C filling. A takes column 0
					// across both rows and B takes row 0 of column 1. C's cell, filled to the
					// bottom, has a bottom count of 1, so the walk places it at row 2 - 1 = 1,
					// column 1, which is the star row and column.
					continue;
				}

				// create new cell, add new Grid columns/rows and GridSplitters
				switch (dock)
				{
					case Dock.Left:
						// Splitting leaves lastCell's own counts unchanged, so the insert below
						// uses the number of left columns already placed: with two earlier left
						// children the new column goes at index 2, just left of the star column.
						var remainingCellAfterLeft = lastCell.SplitToTheLeft(child);

						newCellDimension = SuggestedCellDimension(ref availableWidth, i, child.Width, child.MinWidth, child.MaxWidth, child, newCellDimension);

						ColumnDefinitions.Insert(lastCell.CummaltiveLeftSplits, new ColumnDefinition { Width = newCellDimension });

						lastCell = remainingCellAfterLeft;
						break;

					case Dock.Top:
						var remainingCellAfterTop = lastCell.SplitToTheTop(child);

						newCellDimension = SuggestedCellDimension(ref availableHeight, i, child.Height, child.MinHeight, child.MaxHeight, child, newCellDimension);
						// Same scheme for rows: each new top row goes just above the star row.
						RowDefinitions.Insert(lastCell.CummulativeTopSplits, new RowDefinition { Height = newCellDimension });

						lastCell = remainingCellAfterTop;
						break;

					case Dock.Right:
						var remainingCellAfterRight = lastCell.SplitToTheRight(child);

						newCellDimension = SuggestedCellDimension(ref availableWidth, i, child.Width, child.MinWidth, child.MaxWidth, child, newCellDimension);
						// The star column sits at index CummaltiveLeftSplits, so inserting one
						// past it puts the new right column between the star column and earlier
						// right columns, e.g. [Left, *, Right1] becomes [Left, *, Right2, Right1].
						ColumnDefinitions.Insert(lastCell.CummaltiveLeftSplits + 1, new ColumnDefinition { Width = newCellDimension });

						lastCell = remainingCellAfterRight;

						break;

					case Dock.Bottom:
						var remainingCellAfterBottom = lastCell.SplitToTheBottom(child);

						newCellDimension = SuggestedCellDimension(ref availableHeight, i, child.Height, child.MinHeight, child.MaxHeight, child, newCellDimension);
						// Each new bottom row goes just below the star row, above earlier bottom
						// rows.
						RowDefinitions.Insert(lastCell.CummulativeTopSplits + 1, new RowDefinition { Height = newCellDimension });

						lastCell = remainingCellAfterBottom;

						break;

					// A Dock value outside the four named ones gets no cell and is never
					// positioned.
					default: continue;
				}
			}

			// now go through the created cells and position/span them
			// but first create some variables to hold information which would otherwise need to be recomputed
			lastCell = firstCell;

			// Counts are taken after every insert, because right and bottom indices below are
			// counted back from the far edge.
			var rowsCount = RowDefinitions.Count;
			var columnsCount = ColumnDefinitions.Count;

			// The walk follows the remainder of each split until it reaches a cell with no split
			// direction or a fill cell, whose remainder links were never set and are null.
			while (lastCell != null)
			{
				switch (lastCell.SplitDirection)
				{
					// An unsplit remainder means the last child was docked rather than filling, so
					// the star cell stays empty.
					case SplitDirection.None:
						lastCell = null;

						break;

					case SplitDirection.Left:
						Cell? toSetLeft = null;

						// A fill cell carries its own element. Otherwise the element half is used,
						// and it is a leaf because the first pass only keeps splitting the
						// remainder.
						if (!lastCell.IsSplit)
							toSetLeft = lastCell;
						else if (!lastCell.SplitCellLeftOrTop.IsSplit)
							toSetLeft = lastCell.SplitCellLeftOrTop;

						// The element's left count includes its own split, so its column is one
						// less: the first left child has count 1 and lands in column 0.
						var toSetColumnLeft = toSetLeft.CummaltiveLeftSplits - 1;
						var toSetRowLeft = toSetLeft.CummulativeTopSplits;
						var toSetColumnLeftDefinition = ColumnDefinitions[toSetColumnLeft];

						SetColumn(toSetLeft.Element, toSetColumnLeft);
						SetRow(toSetLeft.Element, toSetRowLeft);
						// It spans every row not taken by top or bottom children outside it; with
						// top count 1, bottom count 0 and 3 rows, it sits in row 1 spanning 2
						// rows.
						SetRowSpan(toSetLeft.Element, rowsCount - toSetLeft.CummulativeTopSplits - toSetLeft.CummulativeBottomSplits);

						// transfer sizing constraints to grid
						toSetColumnLeftDefinition.MinWidth = Math.Max(toSetColumnLeftDefinition.MinWidth, toSetLeft.Element.MinWidth);
						// Merging with Min and Max makes the column itself, not only the element,
						// honour the child's limits.
						toSetColumnLeftDefinition.MaxWidth = Math.Min(toSetColumnLeftDefinition.MaxWidth, toSetLeft.Element.MaxWidth);

						lastCell = lastCell.SplitCellRightOrBottom;
						break;

					case SplitDirection.Top:
						Cell? toSetTop = null;

						if (!lastCell.IsSplit)
							toSetTop = lastCell;
						else if (!lastCell.SplitCellLeftOrTop.IsSplit)
							toSetTop = lastCell.SplitCellLeftOrTop;

						var toSetColumnTop = toSetTop.CummaltiveLeftSplits;
						// As for left, a top child's row is its own top count minus one.
						var toSetRowTop = toSetTop.CummulativeTopSplits - 1;
						var toSetRowTopDefinition = RowDefinitions[toSetRowTop];

						SetColumn(toSetTop.Element, toSetColumnTop);
						SetRow(toSetTop.Element, toSetRowTop);
						SetColumnSpan(toSetTop.Element, columnsCount - toSetTop.CummaltiveLeftSplits - toSetTop.CummaltiveRightSplits);

						// transfer sizing constraints to grid
						toSetRowTopDefinition.MinHeight = Math.Max(toSetRowTopDefinition.MinHeight, toSetTop.Element.MinHeight);
						toSetRowTopDefinition.MaxHeight = Math.Min(toSetRowTopDefinition.MaxHeight, toSetTop.Element.MaxHeight);

						lastCell = lastCell.SplitCellRightOrBottom;
						break;

					case SplitDirection.Right:
						Cell? toSetRight = null;

						if (!lastCell.IsSplit)
							toSetRight = lastCell;
						else if (!lastCell.SplitCellRightOrBottom.IsSplit)
							toSetRight = lastCell.SplitCellRightOrBottom;

						// Right columns are counted back from the far edge: with 4 columns, a
						// right count of 1 gives column 3 and a count of 2 gives column 2.
						var toSetColumnRight = columnsCount - toSetRight.CummaltiveRightSplits;
						var toSetRowRight = toSetRight.CummulativeTopSplits;
						var toSetColumnRightDefinition = ColumnDefinitions[toSetColumnRight];

						SetColumn(toSetRight.Element, toSetColumnRight);
						SetRow(toSetRight.Element, toSetRowRight);
						SetRowSpan(toSetRight.Element, rowsCount - toSetRight.CummulativeTopSplits - toSetRight.CummulativeBottomSplits);

						// transfer sizing constraints to grid
						toSetColumnRightDefinition.MinWidth = Math.Max(toSetColumnRightDefinition.MinWidth, toSetRight.Element.MinWidth);
						toSetColumnRightDefinition.MaxWidth = Math.Min(toSetColumnRightDefinition.MaxWidth, toSetRight.Element.MaxWidth);

						// For right and bottom splits the remainder is the left or top half, so
						// the walk continues there.
						lastCell = lastCell.SplitCellLeftOrTop;
						break;

					case SplitDirection.Bottom:
						Cell? toSetBottom = null;

						if (!lastCell.IsSplit)
							toSetBottom = lastCell;
						else if (!lastCell.SplitCellRightOrBottom.IsSplit)
							toSetBottom = lastCell.SplitCellRightOrBottom;

						var toSetColumnBottom = toSetBottom.CummaltiveLeftSplits;
						// A bottom child's row is counted back from the last row, like right
						// columns.
						var toSetRowBottom = rowsCount - toSetBottom.CummulativeBottomSplits;
						var toSetRowBottomDefinition = RowDefinitions[toSetRowBottom];

						SetColumn(toSetBottom.Element, toSetColumnBottom);
						SetRow(toSetBottom.Element, toSetRowBottom);
						SetColumnSpan(toSetBottom.Element, columnsCount - toSetBottom.CummaltiveLeftSplits - toSetBottom.CummaltiveRightSplits);

						// transfer sizing constraints to grid
						toSetRowBottomDefinition.MinHeight = Math.Max(toSetRowBottomDefinition.MinHeight, toSetBottom.Element.MinHeight);
						toSetRowBottomDefinition.MaxHeight = Math.Min(toSetRowBottomDefinition.MaxHeight, toSetBottom.Element.MaxHeight);

						lastCell = lastCell.SplitCellLeftOrTop;
						break;
				}
			}
		}


		// Grid measures the children against the definitions built above, or against the reused
		// ones when nothing was rebuilt.
		return base.MeasureOverride(constraint);
	}

	/// <summary>
	/// Node of the split chain. Each split turns a cell into an element half and an empty
	/// remainder, both copying the four edge counts and raising the count on the split side by one.
	/// These counts give the number of docked rows or columns outside the cell on each side and
	/// become its Grid indices and spans.
	/// </summary>
	private class Cell
	{
		public FrameworkElement Element { get; set; }

		public SplitDirection SplitDirection { get; set; }

		public Cell SplitCellLeftOrTop { get; set; }

		public Cell SplitCellRightOrBottom { get; set; }

		public int CummaltiveLeftSplits { get; set; }

		public int CummulativeTopSplits { get; set; }

		public int CummaltiveRightSplits { get; set; }

		public int CummulativeBottomSplits { get; set; }

		/// <summary>
		/// True after any SplitTo call; the Fill methods clear it so the walk reads the element
		/// from the cell itself.
		/// </summary>
		public bool IsSplit { get; private set; }

		/// <summary>
		/// The element goes to SplitCellRightOrBottom and the remainder SplitCellLeftOrTop is
		/// returned; both get the higher right count, which fixes the element's column from the far
		/// edge.
		/// </summary>
		public Cell SplitToTheRight(FrameworkElement element)
		{
			SplitDirection = SplitDirection.Right;

			SplitCellLeftOrTop = new Cell
			{
				CummaltiveLeftSplits = CummaltiveLeftSplits,
				CummulativeTopSplits = CummulativeTopSplits,
				CummaltiveRightSplits = CummaltiveRightSplits + 1,
				CummulativeBottomSplits = CummulativeBottomSplits,
			};

			SplitCellRightOrBottom = new Cell
			{
				Element = element,
				CummaltiveLeftSplits = CummaltiveLeftSplits,
				CummulativeTopSplits = CummulativeTopSplits,
				CummaltiveRightSplits = CummaltiveRightSplits + 1,
				CummulativeBottomSplits = CummulativeBottomSplits,
			};

			IsSplit = true;

			return SplitCellLeftOrTop;
		}

		/// <summary>
		/// The element goes to SplitCellLeftOrTop and the remainder on the right is returned for
		/// the next child.
		/// </summary>
		public Cell SplitToTheLeft(FrameworkElement element)
		{
			SplitDirection = SplitDirection.Left;

			SplitCellLeftOrTop = new Cell
			{
				Element = element,
				CummaltiveLeftSplits = CummaltiveLeftSplits + 1,
				CummulativeTopSplits = CummulativeTopSplits,
				CummaltiveRightSplits = CummaltiveRightSplits,
				CummulativeBottomSplits = CummulativeBottomSplits,
			};

			SplitCellRightOrBottom = new Cell
			{
				CummaltiveLeftSplits = CummaltiveLeftSplits + 1,
				CummulativeTopSplits = CummulativeTopSplits,
				CummaltiveRightSplits = CummaltiveRightSplits,
				CummulativeBottomSplits = CummulativeBottomSplits,
			};

			IsSplit = true;

			return SplitCellRightOrBottom;
		}

		public Cell SplitToTheTop(FrameworkElement element)
		{
			SplitDirection = SplitDirection.Top;

			SplitCellLeftOrTop = new Cell
			{
				Element = element,
				CummaltiveLeftSplits = CummaltiveLeftSplits,
				CummulativeTopSplits = CummulativeTopSplits + 1,
				CummaltiveRightSplits = CummaltiveRightSplits,
				CummulativeBottomSplits = CummulativeBottomSplits,
			};

			SplitCellRightOrBottom = new Cell
			{
				CummaltiveLeftSplits = CummaltiveLeftSplits,
				CummulativeTopSplits = CummulativeTopSplits + 1,
				CummaltiveRightSplits = CummaltiveRightSplits,
				CummulativeBottomSplits = CummulativeBottomSplits,
			};

			IsSplit = true;

			return SplitCellRightOrBottom;
		}

		public Cell SplitToTheBottom(FrameworkElement element)
		{
			SplitDirection = SplitDirection.Bottom;

			SplitCellLeftOrTop = new Cell
			{
				CummaltiveLeftSplits = CummaltiveLeftSplits,
				CummulativeTopSplits = CummulativeTopSplits,
				CummaltiveRightSplits = CummaltiveRightSplits,
				CummulativeBottomSplits = CummulativeBottomSplits + 1,

			};

			SplitCellRightOrBottom = new Cell
			{
				Element = element,
				CummaltiveLeftSplits = CummaltiveLeftSplits,
				CummulativeTopSplits = CummulativeTopSplits,
				CummaltiveRightSplits = CummaltiveRightSplits,
				CummulativeBottomSplits = CummulativeBottomSplits + 1,
			};

			IsSplit = true;

			return SplitCellLeftOrTop;
		}

		/// <summary>
		/// Applied to the final remainder for a filling child, it fills away from the previous
		/// child's side: after a Left child it fills to the right.
		/// </summary>
		public void FillRemaining(FrameworkElement element, Dock lastDock)
		{
			switch (lastDock)
			{
				case Dock.Left:
					FillToTheRight(element);
					break;
				case Dock.Top:
					FillToTheBottom(element);
					break;
				case Dock.Right:
					FillToTheLeft(element);
					break;
				case Dock.Bottom:
					FillToTheTop(element);
					break;
			}
		}

		/// <summary>
		/// Turns this cell into a leaf holding the element; raising the right count makes the
		/// walk's index, column count minus right count, point at the star column: after one Left
		/// child, 2 - 1 gives column 1.
		/// </summary>
		public void FillToTheRight(FrameworkElement element)
		{
			SplitDirection = SplitDirection.Right;
			IsSplit = false;
			Element = element;

			CummaltiveLeftSplits = CummaltiveLeftSplits;
			CummulativeTopSplits = CummulativeTopSplits;
			CummaltiveRightSplits = CummaltiveRightSplits + 1;
			CummulativeBottomSplits = CummulativeBottomSplits;
		}

		/// <summary>
		/// Raising the left count makes the walk's index, left count minus one, land on the star
		/// column.
		/// </summary>
		public void FillToTheLeft(FrameworkElement element)
		{
			SplitDirection = SplitDirection.Left;
			IsSplit = false;
			Element = element;

			CummaltiveLeftSplits = CummaltiveLeftSplits + 1;
			CummulativeTopSplits = CummulativeTopSplits;
			CummaltiveRightSplits = CummaltiveRightSplits;
			CummulativeBottomSplits = CummulativeBottomSplits;
		}

		/// <summary>
		/// Raising the top count makes top count minus one the star row.
		/// </summary>
		public void FillToTheTop(FrameworkElement element)
		{
			SplitDirection = SplitDirection.Top;
			IsSplit = false;
			Element = element;

			CummaltiveLeftSplits = CummaltiveLeftSplits;
			CummulativeTopSplits = CummulativeTopSplits + 1;
			CummaltiveRightSplits = CummaltiveRightSplits;
			CummulativeBottomSplits = CummulativeBottomSplits;
		}

		/// <summary>
		/// Raising the bottom count makes row count minus bottom count the star row.
		/// </summary>
		public void FillToTheBottom(FrameworkElement element)
		{
			SplitDirection = SplitDirection.Bottom;
			IsSplit = false;
			Element = element;

			CummaltiveLeftSplits = CummaltiveLeftSplits;
			CummulativeTopSplits = CummulativeTopSplits;
			CummaltiveRightSplits = CummaltiveRightSplits;
			CummulativeBottomSplits = CummulativeBottomSplits + 1;
		}
	}

	/// <summary>
	/// None marks a remainder that was never split or filled.
	/// </summary>
	private enum SplitDirection
	{
		None,
		Left,
		Top,
		Right,
		Bottom
	}

	// listen for 'Dock' property changes
	private static void OnDockChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
	{
		var element = dependencyObject as UIElement;

		// Only an element whose visual parent is a DockGrid triggers a new measure; other Dock
		// changes are ignored.
		if (element is not null && VisualTreeHelper.GetParent(element) is DockGrid dockGrid) dockGrid.InvalidateMeasure();
	}

	/// <summary>
	/// Suggests a size for a docked child's row or column and charges its space against the budget
	/// passed by reference. A collapsed child, the last child or an absolute default returns the
	/// default without charging anything.
	/// </summary>
	private GridLength SuggestedCellDimension(ref double maxRemainingSpace, int elementChildIndex, double elementSize, double elementMinSize, double elementMaxSize, FrameworkElement element, GridLength defaultSize)
	{
		var isLastElement = elementChildIndex == Children.Count - 1;

		if (element.Visibility == Visibility.Collapsed || isLastElement || defaultSize.IsAbsolute) return defaultSize;

		// A limit counts as given only if it is finite and positive, so a MinWidth of 0 or a
		// MaxWidth of infinity counts as not given.
		bool minSizeIndicated = !double.IsInfinity(elementMinSize) && !double.IsNaN(elementMinSize) && elementMinSize > 0;
		bool maxSizeIndicated = !double.IsInfinity(elementMaxSize) && !double.IsNaN(elementMaxSize) && elementMaxSize > 0;

		// A fixed start size is chosen only when the child has no explicit size and the next child
		// is a GridSplitter; the index + 1 lookup cannot overrun because the last child has
		// already returned above.
		if (double.IsNaN(elementSize) && Children[elementChildIndex + 1] is GridSplitter && (minSizeIndicated || maxSizeIndicated))
		{
			// even though a size wasn't applied directly, we were given size constraints from the child. Use these constraints to determine a starting size.
			var half = Math.Round(maxRemainingSpace / 2);

			// A given minimum wins over a maximum. Example: with 1000 left, MaxWidth 800 and no
			// minimum, half is 500, the candidate is 500, it fits, the budget drops to 500 and the
			// result is a fixed 500.
			double candidateSize = minSizeIndicated ? elementMinSize : elementMaxSize;

			// when only Max is set, start at Max but use no more than half the space
			if (maxSizeIndicated && !minSizeIndicated)
				candidateSize = Math.Min(elementMaxSize, half);

			// will the candidate element fit onto available space?
			if (candidateSize < maxRemainingSpace && candidateSize > 0)
			{
				maxRemainingSpace -= candidateSize;
				return new GridLength(candidateSize);
			}
		}

		// Otherwise the result stays the default, and the budget is reduced by the explicit size,
		// else the minimum, else 1.
		if (!double.IsNaN(elementSize) && elementSize > 0)
		{
			maxRemainingSpace -= elementSize;
		}
		else
		{
			maxRemainingSpace -= elementMinSize > 0 ? elementMinSize : 1;
		}

		return defaultSize;
	}

	#endregion
}

#endregion
