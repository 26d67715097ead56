using System;

namespace CommonViewModel
{
    /// <summary>
    /// Runs an action without a command parameter; without a predicate the command can always run.
    /// </summary>
    public class DelegateCommand_NoParam : System.Windows.Input.ICommand
    {
        private readonly Action _Execute;

        private readonly Func<bool>? _CanExecute;

        public DelegateCommand_NoParam(Action execute, Func<bool>? canExecute = null)
        {
            _Execute = execute;
            _CanExecute = canExecute;
        }

        public event EventHandler? CanExecuteChanged;

        public void Execute(object? param)
        {
            _Execute.Invoke();
        }

        public bool CanExecute(object? param)
        {
            return _CanExecute == null || _CanExecute.Invoke();
        }

        public void OnCanExecuteChanged()
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
