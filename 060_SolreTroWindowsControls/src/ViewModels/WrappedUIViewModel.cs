/*
 * Exposes the geometry and display values of a wrapped UIElementBaseViewModel. Getters fall back
 * to 0 or null when WrappedObject is some other type, and setters write through only when it is
 * one. The wrapped object's PropertyChanging and PropertyChanged events are forwarded as this
 * object's own. Handlers are detached before WrappedObject is replaced and attached after, so only
 * the current wrapped object is listened to.
 */
using System.ComponentModel;
using SolreTro.Project.UI.ViewModel;
using SolreTro.Windows.ViewModels;

namespace SolreTro.Windows.Controls.ViewModels;

public class WrappedUIViewModel : WrappedViewModel
{
	public string? UIFactoryTypeName => (WrappedObject as UIElementBaseViewModel)?.UIFactoryTypeName;

	#region Geometric

	public double Top
	{
		get => (WrappedObject as UIElementBaseViewModel)?.Top ?? 0;
		set
		{
			if (WrappedObject is UIElementBaseViewModel elementBaseViewModel)
				elementBaseViewModel.Top = value;
		}
	}

	public double Left
	{
		get => (WrappedObject as UIElementBaseViewModel)?.Left ?? 0;
		set
		{
			if (WrappedObject is UIElementBaseViewModel elementBaseViewModel)
				elementBaseViewModel.Left = value;
		}
	}

	public int ZIndex
	{
		get => (WrappedObject as UIElementBaseViewModel)?.ZIndex ?? 0;
		set
		{
			if (WrappedObject is UIElementBaseViewModel elementBaseViewModel)
				elementBaseViewModel.ZIndex = value;
		}
	}

	public double? MinHeight => (WrappedObject as UIElementBaseViewModel)?.MinHeight;
	public double? MinWidth => (WrappedObject as UIElementBaseViewModel)?.MinWidth;

	public double? MaxHeight => (WrappedObject as UIElementBaseViewModel)?.MaxHeight;
	public double? MaxWidth => (WrappedObject as UIElementBaseViewModel)?.MaxWidth;

	/// <summary>
	/// A null value is stored as 0, so setting Height to null then reads back as 0 rather than
	/// null.
	/// </summary>
	public double? Height
	{
		get => (WrappedObject as UIElementBaseViewModel)?.Height;
		set
		{
			if (WrappedObject is UIElementBaseViewModel elementBaseViewModel)
				elementBaseViewModel.Height = value ?? 0;
		}
	}

	public double? Width
	{
		get => (WrappedObject as UIElementBaseViewModel)?.Width;
		set
		{
			if (WrappedObject is UIElementBaseViewModel elementBaseViewModel)
				elementBaseViewModel.Width = value ?? 0;
		}
	}

	#endregion Geometric

	public string? Title => (WrappedObject as UIElementBaseViewModel)?.Title;

	public string? AutomationId => (WrappedObject as UIElementBaseViewModel)?.AutomationId;

	/// <summary>
	/// This runs before WrappedObject changes, so the handlers are removed from the outgoing
	/// object. When the base returns true, the method returns true at once and the old handlers
	/// stay attached.
	/// </summary>
	protected override bool OnPropertyChanging(string? propertyName)
	{
		var result = base.OnPropertyChanging(propertyName);
		if (result)
			return true;

		if (propertyName == nameof(WrappedObject))
		{
			if (WrappedObject is INotifyPropertyChanging notifyPropertyChanging)
				notifyPropertyChanging.PropertyChanging -= NotifyPropertyChangingPropertyChangingHandler;

			if (WrappedObject is INotifyPropertyChanged notifyPropertyChanged)
				notifyPropertyChanged.PropertyChanged -= NotifyPropertyChangedPropertyChangedHandler;
		}

		return false;
	}

	/// <summary>
	/// This runs after the change, so the handlers attach to the new wrapped object.
	/// </summary>
	protected override void OnPropertyChanged(string? propertyName)
	{
		base.OnPropertyChanged(propertyName);

		if (propertyName == nameof(WrappedObject))
		{
			if (WrappedObject is INotifyPropertyChanging notifyPropertyChanging)
				notifyPropertyChanging.PropertyChanging += NotifyPropertyChangingPropertyChangingHandler;

			if (WrappedObject is INotifyPropertyChanged notifyPropertyChanged)
				notifyPropertyChanged.PropertyChanged += NotifyPropertyChangedPropertyChangedHandler;
		}
	}

	/// <summary>
	/// Runs the override hook and then raises the event under the wrapped object's property name.
	/// Because this class uses the same names, a change to the wrapped object's Top is reported
	/// here as Top.
	/// </summary>
	private void NotifyPropertyChangingPropertyChangingHandler(object? sender, PropertyChangingEventArgs e)
	{
		OnPropertyChanging(e.PropertyName);
		RaisePropertyChanging(e.PropertyName);
	}

	/// <summary>
	/// Mirrors the changing handler: OnPropertyChanged runs first and then listeners are notified
	/// under the same property name.
	/// </summary>
	private void NotifyPropertyChangedPropertyChangedHandler(object? sender, PropertyChangedEventArgs e)
	{
		OnPropertyChanged(e.PropertyName);
		RaisePropertyChanged(e.PropertyName);
	}
}
