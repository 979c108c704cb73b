/*
 * Edits a person name given as one string. InitializeAsync splits InputValue with
 * PersonDecode.Parse into first, middle and last names on an IdentityBaseViewModel, which is
 * exposed as OutputValue. Validation and the OK command's enabled state both defer to that object,
 * and OK only sets DialogResult to true.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Globalization;
using SolreTro.Platform.ViewModel;
using SolreTro.Windows.Input;

namespace SolreTro.Windows.Controls.ViewModels;

public class PersonNameViewModel : ViewModelBase, ILostFocusEditorViewModel
{
	private readonly IdentityBaseViewModel identityBase = new();

	public PersonNameViewModel()
	{
		OkCommand = new AsyncRelayCommand(ExecuteOkCommandAsync, o => IsOkCommandEnabled);
	}

	public bool? DialogResult
	{
		get => dialogResult;
		set => this.ChangeProperty(ref dialogResult, value);
	}

	public bool IsOkCommandEnabled
	{
		get { return TestValidation(); }
	}

	public ICommand OkCommand { get; }

	public string InputValue { get; set; }

	public object OutputValue
	{
		get { return identityBase; }
	}

	/// <summary>
	/// InputValue must be set before this runs; later changes to InputValue are not parsed again.
	/// </summary>
	public override Task InitializeAsync()
	{
		var personDecode = PersonDecode.Parse(InputValue, true);

		identityBase.FirstName = personDecode.FirstName;
		identityBase.MiddleName = personDecode.MiddleName;
		identityBase.LastName = personDecode.LastName;

		return base.InitializeAsync();
	}

	public override bool TestValidation()
	{
		return identityBase.TestValidation();
	}

	private Task ExecuteOkCommandAsync(object arg)
	{
		DialogResult = true;
		return Task.CompletedTask;
	}

	private bool? dialogResult;
}
