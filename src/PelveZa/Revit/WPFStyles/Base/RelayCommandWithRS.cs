/*
 * Wraps an action and an optional predicate as a WPF ICommand: CanExecute hands the parameter to
 * the predicate, and Execute hands it to the action.
 */
using System;
using System.Windows.Input;

namespace PelveZa.Revit.WPFStyles.Base
{
    /// <summary>
    /// A command that runs an action with the command parameter, when it can execute.
    /// </summary>
    public class RelayCommandWithRS : ICommand
    {
        private readonly Action<object> _execute;
        private readonly Func<object, bool> _canExecute;

        /// <summary>
        /// Without a predicate, every parameter can execute.
        /// </summary>
        public RelayCommandWithRS(Action<object> execute) : this(execute, _ => true)
        {
        }

        public RelayCommandWithRS(Action<object> execute, Func<object, bool> canExecute)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        /// <summary>
        /// Handlers added here are discarded, so this command never raises CanExecuteChanged.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public bool CanExecute(object parameter)
        {
            return _canExecute(parameter);
        }

        public void Execute(object parameter)
        {
            _execute(parameter);
        }
    }
}
