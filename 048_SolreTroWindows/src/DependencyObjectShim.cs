using System;
using System.Windows;
using System.Windows.Data;

namespace SolreTro.Windows;

/// <summary>
/// Dependency property shim type.
/// </summary>
/// <seealso cref="System.Windows.DependencyObject" />
/// <seealso cref="System.IDisposable" />
public class DependencyObjectShim : DependencyObject, IDisposable
{
	/// <summary>
	/// The <see cref="ValueProperty"/> static backing for <see cref="Value"/>.
	/// </summary>
	public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(nameof(Value), typeof(object), typeof(DependencyObjectShim), new PropertyMetadata(null));

	private bool disposedValue;

	/// <summary>
	/// Variable interface to set value binding.
	/// </summary>
	/// <param name="valueBinding">The value binding.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="valueBinding"/> is <see langword="null"/>.</exception>
	public DependencyObjectShim(BindingBase valueBinding)
	{
		// This object is not part of any element tree, so the binding resolves only against the
		// source that valueBinding itself names.
		_ = BindingOperations.SetBinding(this, ValueProperty, valueBinding);
	}

	/// <summary>
	/// Gets or sets the <see cref="DependencyProperty"/> value.
	/// </summary>
	/// <value>
	/// The <see cref="object"/> reference.
	/// </value>
	public object Value
	{
		get
		{
			return this.GetValue(ValueProperty);
		}
		set
		{
			this.SetValue(ValueProperty, value);
		}
	}

	/// <summary>
	/// Releases unmanaged and - optionally - managed resources.
	/// </summary>
	/// <param name="disposing"><see langword="true" /> to release both managed and unmanaged resources; <see langword="false" /> to release only unmanaged resources.</param>
	protected virtual void Dispose(bool disposing)
	{
		if (!this.disposedValue)
		{
			if (disposing)
			{
				// Detaching stops the source from updating Value, which then reverts to its
				// default of null.
				BindingOperations.ClearBinding(this, ValueProperty);
			}

			// Set even when disposing is false, so a later Dispose(true) does nothing.
			this.disposedValue = true;
		}
	}

	/// <summary>
	/// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
	/// </summary>
	public void Dispose()
	{
		this.Dispose(true);
		// No finalizer is declared here. SuppressFinalize matters only to a derived type that adds
		// one.
		GC.SuppressFinalize(this);
	}
}
