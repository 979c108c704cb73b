/*
 * Backs a dialog that edits item key settings on a working copy rather than on the source.
 * Assigning ItemSource loads that copy into EditItemKeySettings, reading the settings either
 * directly or from a reflected property's Value. OK writes the copy back to the same source and
 * sets DialogResult to true, while Cancel only sets DialogResult to false. OK is enabled only when
 * the copy passes validation and, if a DependencyObject is given, no element in its logical tree
 * reports a binding validation error.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Documents;
using SolreTro.Documents.ViewModel;
using SolreTro.Windows.Input;

namespace SolreTro.Windows.Controls.ViewModels;

public class ItemKeySettingsDialogViewModel : ViewModelBase, ICustomizeEditor
{
	public ItemKeySettingsDialogViewModel()
	{
		CancelCommand = new AsyncRelayCommand(ExecuteCancelCommandAsync, o => true);
		OkCommand = new AsyncRelayCommand(ExecuteOkCommandAsync, IsExecuteOkCommandEnabled);

		EditItemKeySettings = ItemKeySettingsViewModel.CreateWithDefaults();
	}

	public ICommand CancelCommand { get; }

	public ICommand OkCommand { get; }

	public bool? DialogResult
	{
		get => dialogResult;
		set => this.ChangeProperty(ref dialogResult, value);
	}

	private bool? dialogResult;

	public bool HasExistingSupportingDocuments
	{
		get => hasExistingSupportingDocuments;
		set => this.ChangeProperty(ref hasExistingSupportingDocuments, value);
	}

	public object? ItemSource
	{
		get => itemSource;
		set => this.ChangeProperty(ref itemSource, value);
	}

	public ItemKeySettingsViewModel EditItemKeySettings
	{
		get => editItemKeySettings;
		set => this.ChangeProperty(ref editItemKeySettings, value);
	}

	/// <summary>
	/// The model check runs first, so the tree is only walked once the copy is valid. A null
	/// parameter, or one that is not a DependencyObject, skips the UI check and leaves the result
	/// to the model alone.
	/// </summary>
	public bool IsExecuteOkCommandEnabled(object? parameter)
	{
		var isViewModelValid = EditItemKeySettings.TestValidation();
		if (!isViewModelValid)
			return false;

		var isUIValid = true;
		if (parameter is DependencyObject obj)
		{
			// Validate all the bindings on the parent
			isUIValid = IsUIValid(obj);
		}

		return isUIValid;
	}

	/// <summary>
	/// Loading here means every assignment of ItemSource replaces the working copy. A null source,
	/// or one that yields no IItemKeySettings, leaves the previous copy in place.
	/// </summary>
	protected override void OnPropertyChanged(string? propertyName)
	{
		if (propertyName == nameof(ItemSource))
		{
			if (itemSource is not null)
			{
				// Load from the value
				if (itemSource is ReflectedPropertyViewModel reflectedPropertyViewModel
				    && reflectedPropertyViewModel.Value is IItemKeySettings valueItemKeySettings)
				{
					LoadItemKeySettings(valueItemKeySettings);
				}
				else if (itemSource is IItemKeySettings itemKeySettings)
				{
					LoadItemKeySettings(itemKeySettings);
				}
			}
		}
	}

	/// <summary>
	/// Copying into a fresh default view model keeps edits off the source object until OK is
	/// executed.
	/// </summary>
	private void LoadItemKeySettings(IItemKeySettings itemKeySettings)
	{
		var vm = ItemKeySettingsViewModel.CreateWithDefaults();
		ItemKeySettingsViewModel.CopyValues(itemKeySettings, vm);

		EditItemKeySettings = vm;
	}

	/// <summary>
	/// Recurses depth-first through logical children, returning false at the first element with
	/// Validation.HasError. All stops at the first child that fails.
	/// </summary>
	private bool IsUIValid(DependencyObject? obj)
	{
		var parent = obj is not null && System.Windows.Controls.Validation.GetHasError(obj);
		if (parent)
			return false;

		return LogicalTreeHelper.GetChildren(obj).OfType<DependencyObject>().All(IsUIValid);
	}

	private Task ExecuteCancelCommandAsync(object arg)
	{
		DialogResult = false;
		return Task.CompletedTask;
	}

	private Task ExecuteOkCommandAsync(object arg)
	{
		if (ItemSource is not null)
		{
			// Copy values to the source
			if (ItemSource is ReflectedPropertyViewModel reflectedPropertyViewModel
			    && reflectedPropertyViewModel.Value is IItemKeySettings valueItemKeySettings)
			{
				CopyEditedValues(valueItemKeySettings);
			}
			else if (itemSource is IItemKeySettings itemKeySettings)
			{
				CopyEditedValues(itemKeySettings);
			}
		}

		DialogResult = true;
		return Task.CompletedTask;
	}

	/// <summary>
	/// The prefix comparison has to run before CopyValues, because it compares the source's current
	/// prefix with the edited one. For example, source "A" and edited "B" set IsLocked on the copy,
	/// and that flag is then copied to the source along with the other values.
	/// </summary>
	private void CopyEditedValues(IItemKeySettings itemKeySettings)
	{
		// If the prefix has been changed then lock the item key settings
		if (itemKeySettings.Prefix != EditItemKeySettings.Prefix)
			EditItemKeySettings.IsLocked = true;

		ItemKeySettingsViewModel.CopyValues(EditItemKeySettings, itemKeySettings);
	}

	private object? itemSource;
	private bool hasExistingSupportingDocuments;
	private ItemKeySettingsViewModel editItemKeySettings;
}
