/*
 * Holds four hover flags, one per edge, as dependency properties that default to false. Each edge
 * has an enter handler that sets its flag and a leave handler that clears it. Being dependency
 * properties, the flags can feed bindings and triggers.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;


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

#region Class EdgeDockableAdornerControl

public partial class EdgeDockableAdornerControl : UserControl
{
	/// <summary>
	/// Each flag is an ordinary read-write property, so code outside the control can also set it.
	/// </summary>
	public static readonly DependencyProperty IsHoveredRightProperty = DependencyProperty.Register("IsHoveredRight", typeof(bool), typeof(EdgeDockableAdornerControl), new PropertyMetadata(false));

	public static readonly DependencyProperty IsHoveredLeftProperty = DependencyProperty.Register("IsHoveredLeft", typeof(bool), typeof(EdgeDockableAdornerControl), new PropertyMetadata(false));

	public static readonly DependencyProperty IsHoveredBottomProperty = DependencyProperty.Register("IsHoveredBottom", typeof(bool), typeof(EdgeDockableAdornerControl), new PropertyMetadata(false));

	public static readonly DependencyProperty IsHoveredTopProperty = DependencyProperty.Register("IsHoveredTop", typeof(bool), typeof(EdgeDockableAdornerControl), new PropertyMetadata(false));

	public EdgeDockableAdornerControl()
	{
		// Loads the component of this partial class.
		InitializeComponent();
	}

	public bool IsHoveredRight
	{
		get => (bool) GetValue(IsHoveredRightProperty);
		set => SetValue(IsHoveredRightProperty, value); 
	}

	public bool IsHoveredLeft
	{
		get => (bool) GetValue(IsHoveredLeftProperty);
		set => SetValue(IsHoveredLeftProperty, value); 
	}

	public bool IsHoveredBottom
	{
		get => (bool) GetValue(IsHoveredBottomProperty);
		set => SetValue(IsHoveredBottomProperty, value); 
	}

	public bool IsHoveredTop
	{
		get => (bool) GetValue(IsHoveredTopProperty);
		set => SetValue(IsHoveredTopProperty, value); 
	}

	/// <summary>
	/// The flag stays true from an enter until the matching leave; within this class only
	/// MouseLeaveRight clears it.
	/// </summary>
	private void MouseEnterRight(object sender, MouseEventArgs e)
	{
		IsHoveredRight = true;
	}

	private void MouseLeaveRight(object sender, MouseEventArgs e)
	{
		IsHoveredRight = false;
	}

	/// <summary>
	/// Same enter and leave pairing as the right edge, for the left edge.
	/// </summary>
	private void MouseEnterLeft(object sender, MouseEventArgs e)
	{
		IsHoveredLeft = true;
	}

	private void MouseLeaveLeft(object sender, MouseEventArgs e)
	{
		IsHoveredLeft = false;
	}

	/// <summary>
	/// Same pairing for the bottom edge.
	/// </summary>
	private void MouseEnterBottom(object sender, MouseEventArgs e)
	{
		IsHoveredBottom = true;
	}

	private void MouseLeaveBottom(object sender, MouseEventArgs e)
	{
		IsHoveredBottom = false;
	}

	/// <summary>
	/// Same pairing for the top edge; the four flags are independent, so more than one can be true
	/// at once if both enters arrive before either leave.
	/// </summary>
	private void MouseEnterTop(object sender, MouseEventArgs e)
	{
		IsHoveredTop = true;
	}

	private void MouseLeaveTop(object sender, MouseEventArgs e)
	{
		IsHoveredTop = false;
	}
}

#endregion
