using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace SolreTro.Windows;

/// <summary>
/// <see cref="System.Windows.DependencyObject"/> extension methods.
/// </summary>
public static class DependencyObjectExtensions
{
	/// <summary>
	/// Find a parent of the specified type.
	/// </summary>
	/// <param name="instance">The instance.</param>
	/// <param name="type">The type.</param>
	/// <returns>An instance of <see cref="DependencyObject"/> matching the <see cref="Type"/> reference, otherwise <see langword="null"/>.</returns>
	/// <remarks>Searches for the first instance matching the <paramref name="type"/> walking up the visual tree.</remarks>
	public static DependencyObject FindParent(this DependencyObject instance, Type type)
	{
		if (instance is null || type is null)
		{
			return null;
		}

		// The search starts at the parent, so the instance itself is never returned even when it
		// matches. Only visual parents are followed; an element with none yields null.
		DependencyObject parent = VisualTreeHelper.GetParent(instance);

		while (parent is not null)
		{
			Type parentType = parent.GetType();

			// IsAssignableFrom lets a base class or interface match derived element types.
			if (type.IsAssignableFrom(parentType))
			{
				return parent;
			}

			parent = VisualTreeHelper.GetParent(parent);
		}

		return null;
	}

	/// <summary>
	/// Find the parent <see cref="Window"/> instance of the specified <paramref name="instance"/>.
	/// </summary>
	/// <param name="instance">The instance.</param>
	/// <returns>The parent <see cref="Window"/> instance, if any, otherwise the <see cref="Application.MainWindow"/>.</returns>
	public static Window FindParentWindow(this DependencyObject instance)
	{
		// A null instance or an element outside any window falls back to the main window. That is
		// null when there is no Application or no main window.
		return (instance.FindParent(typeof(Window)) as Window) ?? Application.Current?.MainWindow;
	}

	/// <summary>
	/// Finds the specified descendant.
	/// </summary>
	/// <typeparam name="T">Type bind parameter.</typeparam>
	/// <param name="instance">The instance.</param>
	/// <returns>Type or null finding the causes.</returns>
	public static T FindDescendant<T>(this DependencyObject instance)
		where T : DependencyObject
	{
		// The non-generic overload returns only objects assignable to T, or null, so this cast
		// cannot throw.
		return (T)instance.FindDescendant(typeof(T));
	}

	/// <summary>
	/// Finds the descendant with matching <see cref="FrameworkElement.Name"/>.
	/// </summary>
	/// <typeparam name="T"></typeparam>
	/// <param name="instance">The instance.</param>
	/// <param name="name">The name.</param>
	/// <returns>
	/// The element matching <paramref name="name"/>, otherwise <see langword="null"/>.
	/// </returns>
	public static T FindDescendant<T>(this DependencyObject instance, string name)
		where T : DependencyObject
	{
		return instance.FindDescendant(name) as T;
	}

	/// <summary>
	/// Finds the specified type.
	/// </summary>
	/// <param name="instance">The instance.</param>
	/// <param name="type">The type.</param>
	/// <returns>Either an instance matching <paramref name="type"/>, otherwise <see langword="null"/>.</returns>
	public static DependencyObject FindDescendant(this DependencyObject instance, Type type)
	{
		if (instance is null || type is null)
		{
			return null;
		}

		// Depth-first pre-order: a matching child is returned before its own subtree and before
		// later siblings are searched. The instance itself is never checked.
		int numVisualChildren = VisualTreeHelper.GetChildrenCount(instance);

		for (int idx = 0; idx < numVisualChildren; idx++)
		{
			DependencyObject child = VisualTreeHelper.GetChild(instance, idx);
			Type childType = child.GetType();

			if (type.IsAssignableFrom(childType))
			{
				return child;
			}

			DependencyObject descendant = child.FindDescendant(type);

			if (descendant is not null)
			{
				return descendant;
			}
		}

		return null;
	}

	/// <summary>
	/// Finds the specified <paramref name="instance"/>.
	/// </summary>
	/// <param name="instance">The instance.</param>
	/// <param name="name">The name.</param>
	/// <returns>
	/// Either an instance with matching <see cref="FrameworkElement.Name" />, otherwise <see langword="null" />.
	/// </returns>
	public static DependencyObject FindDescendant(this DependencyObject instance, string name)
	{
		// Blank names return null rather than matching elements whose Name is empty.
		if (instance is null || string.IsNullOrWhiteSpace(name))
		{
			return null;
		}

		int numVisualChildren = VisualTreeHelper.GetChildrenCount(instance);

		for (int idx = 0; idx < numVisualChildren; idx++)
		{
			DependencyObject child = VisualTreeHelper.GetChild(instance, idx);
			FrameworkElement descendentFrameworkElement = child as FrameworkElement;

			// Only FrameworkElement has a Name, so other visuals never match, but their subtrees
			// are still searched. The comparison is ordinal and case-sensitive.
			if (descendentFrameworkElement is not null && descendentFrameworkElement.Name == name)
			{
				return child;
			}

			DependencyObject descendant = child.FindDescendant(name);

			if (descendant is not null)
			{
				return descendant;
			}
		}

		return null;
	}

	/// <summary>
	/// Finds the descendants.
	/// </summary>
	/// <typeparam name="T"></typeparam>
	/// <param name="instance">The instance.</param>
	/// <returns>A list of <typeparamref name="T" /> is the specified type.</returns>
	public static IEnumerable<T> FindDescendants<T>(this DependencyObject instance)
		where T : DependencyObject
	{
		if (instance is null)
		{
			return null;
		}

		// A null instance returns null, not an empty list. The instance itself is excluded, and
		// matches come in depth-first pre-order, each one before its own descendants.
		List<T> descendants = new List<T>();
		int numVisualChildren = VisualTreeHelper.GetChildrenCount(instance);

		for (int idx = 0; idx < numVisualChildren; idx++)
		{
			DependencyObject child = VisualTreeHelper.GetChild(instance, idx);

			// Descent continues below a match, so nested matches are all collected.
			if (child is T descendant)
			{
				descendants.Add(descendant);
			}

			IEnumerable<T> childDescendants = child.FindDescendants<T>();

			if (childDescendants is not null)
			{
				descendants.AddRange(childDescendants);
			}
		}

		return descendants;
	}

	/// <summary>
	/// Finds the descendants matching the specified <paramref name="type"/>.
	/// </summary>
	/// <param name="instance">The instance.</param>
	/// <param name="type">The type.</param>
	/// <returns>A list of <see cref="DependencyObject"/> for the specified <paramref name="type"/>.</returns>
	public static IEnumerable<DependencyObject> FindDescendants(this DependencyObject instance, Type type)
	{
		if (instance is null || type is null)
		{
			return null;
		}

		List<DependencyObject> descendants = new List<DependencyObject>();
		int numVisualChildren = VisualTreeHelper.GetChildrenCount(instance);

		for (int idx = 0; idx < numVisualChildren; idx++)
		{
			DependencyObject child = VisualTreeHelper.GetChild(instance, idx);

			if (type.IsAssignableFrom(child.GetType()))
			{
				descendants.Add(child);
			}

			IEnumerable<DependencyObject> childDescendants = child.FindDescendants(type);

			if (childDescendants is not null)
			{
				descendants.AddRange(childDescendants);
			}
		}

		return descendants;
	}

	/// <summary>
	/// Return top most hit element.
	/// </summary>
	/// <param name="element">The element to start hit test.</param>
	/// <returns>DependencyObject the hit element.</returns>
	public static DependencyObject HitTestTopMostOnly(this UIElement element)
	{
		Window parent = element.FindParentWindow();
		DependencyObject hitObject = null;

		// A UIElement that is not a FrameworkElement has no ActualWidth, so the point (5,5) is
		// used. A 100x40 element instead gives its center, (50,20).
		Point elemenCenter = new Point(5, 5);

		if (element is FrameworkElement fe)
		{
			elemenCenter = new Point(fe.ActualWidth / 2, fe.ActualHeight / 2);
		}

		// The point is made relative to the window, the same visual the hit test starts from.
		Point eleCenter = element.TranslatePoint(elemenCenter, parent);

		PointHitTestParameters hitparams = new PointHitTestParameters(eleCenter);

		VisualTreeHelper.HitTest(parent, null, new HitTestResultCallback((hitTestResult) =>
		{
			// Hits arrive top-most first, so the first one inside element is kept and the test
			// stops there. Null is returned if no hit lies within element.
			if (hitTestResult.VisualHit.IsElementContainedBy(element))
			{
				hitObject = hitTestResult.VisualHit;
				return HitTestResultBehavior.Stop;
			}

			return HitTestResultBehavior.Continue;
		}), hitparams);

		return hitObject;
	}

	/// <summary>
	/// Determines whether the specified <paramref name="element"/> is contained by the <paramref name="ancestor"/>.
	/// </summary>
	/// <param name="element">The element.</param>
	/// <param name="ancestor">The ancestor.</param>
	/// <returns><see langword="true"/> if the <paramref name="element"/> is contained by the <paramref name="ancestor" />, otherwise <see langword="false"/>.</returns>
	public static bool IsElementContainedBy(this DependencyObject element, DependencyObject ancestor)
	{
		DependencyObject parent = element;

		while (parent is not null)
		{
			// This uses reference identity, not Equals. An element counts as contained by itself.
			if (ReferenceEquals(parent, ancestor))
			{
				return true;
			}

			parent = VisualTreeHelper.GetParent(parent);
		}

		return false;
	}

	/// <summary>
	/// Sets the binding for the specified <paramref name="element"/>.
	/// </summary>
	/// <param name="element">The element.</param>
	/// <param name="property">The property.</param>
	/// <param name="bindingPath">The binding path.</param>
	/// <param name="bindingSource">The binding source.</param>
	public static void SetBinding(this DependencyObject element, DependencyProperty property, string bindingPath,
		object bindingSource)
	{
		// Only element is checked here. A null property is left to BindingOperations.SetBinding,
		// which throws for it.
		if (element is null)
		{
			throw new ArgumentNullException(nameof(element));
		}

		Binding binding = new Binding(bindingPath)
		{
			Source = bindingSource
		};

		BindingOperations.SetBinding(element, property, binding);
	}
}
