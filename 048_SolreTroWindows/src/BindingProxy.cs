using System;
using System.Windows;

namespace SolreTro.Windows;

// For use in resources, and to allow binding to the DataContext of a designated parent

/// <summary>
/// <see cref="Freezable"/> extension to act as a proxy to access the relative bindings of an element.
/// </summary>
public class BindingProxy : Freezable
{
	/// <summary>
	/// The <see cref="DataProperty"/> static backing for <see cref="Data"/>.
	/// </summary>
	public static readonly DependencyProperty DataProperty = DependencyProperty.Register(nameof(Data), typeof(Object), typeof(BindingProxy));

	/// <summary>
	/// When implemented in a derived class, creates a new instance of the <see cref="T:System.Windows.Freezable" /> derived class.
	/// </summary>
	/// <returns>
	/// The new instance.
	/// </returns>
	protected override Freezable CreateInstanceCore()
	{
		// Create a new instance of the BindingProxy.
		return new BindingProxy();
	}

	/// <summary>
	/// Gets or sets the <see cref="DependencyProperty"/> value of the data to proxy.
	/// </summary>
	/// <value>
	/// The data.
	/// </value>
	public object Data
	{
		// Always go through the dependency property. XAML bindings set the value without calling
		// this wrapper, so logic placed in these accessors would be skipped.
		get
		{
			// Being a Freezable lets this object sit in resources and still pick up the
			// DataContext of the element that owns them.
			return GetValue(DataProperty);
		}
		set
		{
			SetValue(DataProperty, value);
		}
	}
}
