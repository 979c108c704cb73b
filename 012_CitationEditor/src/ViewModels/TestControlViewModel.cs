/*
 * Provides two always-enabled commands that exercise error handling. The first shows the common
 * error dialog with a nested exception and reports the dialog's boolean result in an alert. The
 * second throws from inside a command handler, so the exception escapes to whatever handles
 * unhandled exceptions.
 */
using SolreTro.Windows.Dialogs;
using SolreTro.Windows.Input;
using SolreTro.DataTypes.ViewModel;
using System;

namespace CitationEditor.ViewModels
{
	public class TestControlViewModel : ViewModelBase
	{
		#region Constructors and Setup 
		public TestControlViewModel()
		{
			this.ShowTestErrorWindowCommand = new RelayCommand(this.ShowTestErrorWindowCommandHandler, o => true);
			this.ShowTestUnhandledExceptionErrorWindowCommand = new RelayCommand(this.ShowTestUnhandledExceptionErrorWindowCommandHandler, o => true);
		}
		#endregion

		#region Commands
		#region ShowTestErrorWindowCommand
		public System.Windows.Input.ICommand ShowTestErrorWindowCommand { get; private set; }
		#endregion
		#region ShowTestUnhandledExceptionErrorWindowCommand
		public System.Windows.Input.ICommand ShowTestUnhandledExceptionErrorWindowCommand { get; private set; }
		#endregion
		#endregion

		#region CommandHandlers
		private void ShowTestErrorWindowCommandHandler(object obj)
		{
			// The inner exception gives the dialog a two-level chain to display. A true result is
			// reported as a restart request and false as a plain close.
			if (CommonDialogs.ShowErrorMessage(new Exception("Test Message", new Exception("Internal Test Message"))))
			{
				WrappedRadWindow.Alert("Restart Requested");
			}
			else
			{
				WrappedRadWindow.Alert("Close without Restart");
			}
		}
		private void ShowTestUnhandledExceptionErrorWindowCommandHandler(object obj)
		{
			// Not caught here on purpose, so the exception propagates out of the command.
			throw new Exception("Throwing Test Exception");
		}
		#endregion
	}
}
