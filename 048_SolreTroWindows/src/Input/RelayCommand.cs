using System;
using System.Windows.Input;

namespace SolreTro.Windows.Input
{
    /// <summary>
    /// Command that hands Execute and CanExecute on to the delegates it was made with. Without a
    /// can-execute delegate the command is always enabled. CanExecuteChanged follows
    /// <see cref="CommandManager.RequerySuggested"/>, so <see cref="CommandManager.InvalidateRequerySuggested"/>
    /// makes bound controls ask again.
    /// </summary>
    public class RelayCommand : ICommand
    {
        private readonly Action<object> execute;
        private readonly Func<object, bool> canExecute;

        /// <summary>
        /// Initializes a new instance of the <see cref="RelayCommand"/> class that is always enabled.
        /// </summary>
        /// <param name="execute">The action run on Execute.</param>
        public RelayCommand(Action<object> execute)
            : this(execute, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RelayCommand"/> class.
        /// </summary>
        /// <param name="execute">The action run on Execute.</param>
        /// <param name="canExecute">Decides whether the command is enabled; null means always.</param>
        /// <exception cref="ArgumentNullException">The <paramref name="execute"/> parameter is <see langword="null"/>.</exception>
        public RelayCommand(Action<object> execute, Func<object, bool> canExecute)
        {
            this.execute = execute ?? throw new ArgumentNullException(nameof(execute));
            this.canExecute = canExecute;
        }

        /// <summary>
        /// Occurs when the command manager suggests that the enabled state may have changed.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        /// <summary>
        /// Returns the can-execute delegate's answer for the parameter, or true without one.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            return canExecute == null || canExecute(parameter);
        }

        /// <summary>
        /// Runs the execute delegate with the parameter.
        /// </summary>
        public void Execute(object parameter)
        {
            execute(parameter);
        }
    }
}
