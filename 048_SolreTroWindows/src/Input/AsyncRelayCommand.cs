using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace SolreTro.Windows.Input
{
    /// <summary>
    /// Command whose Execute starts an asynchronous delegate and awaits it on the calling thread's
    /// context. Without a can-execute delegate the command is always enabled. CanExecuteChanged
    /// follows <see cref="CommandManager.RequerySuggested"/>.
    /// </summary>
    public class AsyncRelayCommand : ICommand
    {
        private readonly Func<object, Task> execute;
        private readonly Func<object, bool> canExecute;

        /// <summary>
        /// Initializes a new instance of the <see cref="AsyncRelayCommand"/> class that is always
        /// enabled.
        /// </summary>
        /// <param name="execute">The asynchronous action run on Execute.</param>
        public AsyncRelayCommand(Func<object, Task> execute)
            : this(execute, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AsyncRelayCommand"/> class.
        /// </summary>
        /// <param name="execute">The asynchronous action run on Execute.</param>
        /// <param name="canExecute">Decides whether the command is enabled; null means always.</param>
        /// <exception cref="ArgumentNullException">The <paramref name="execute"/> parameter is <see langword="null"/>.</exception>
        public AsyncRelayCommand(Func<object, Task> execute, Func<object, bool> canExecute)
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
        /// Starts the asynchronous delegate with the parameter and awaits it, so a failure surfaces
        /// on the calling thread's dispatcher.
        /// </summary>
        public async void Execute(object parameter)
        {
            await execute(parameter);
        }
    }
}
