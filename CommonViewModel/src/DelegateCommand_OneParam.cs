/*
 * Wraps a pair of delegates as a WPF ICommand that takes one parameter: Execute and CanExecute
 * cast the untyped command parameter to P_ and pass it on, and OnCanExecuteChanged lets the owner
 * tell bound controls to query CanExecute again.
 */
using System;

namespace CommonViewModel
{
    public class DelegateCommand_OneParam<P_> : System.Windows.Input.ICommand where P_: class
    {
        #region Member (private) ----------------------------------------

        private readonly Action<P_> _Execute;

        private readonly Predicate<P_>? _CanExecute;

        #endregion
        #region Constructor (public) ------------------------------------

        public DelegateCommand_OneParam(Action<P_> execute) : this(execute, null)
        { }

        public DelegateCommand_OneParam(Action<P_> execute, Predicate<P_>? canExecute)
        {
            _Execute = execute;
            _CanExecute = canExecute;
        }

        #endregion
        #region ICommand interface implementation (public) --------------

        public event EventHandler? CanExecuteChanged;

        public void Execute(object? param)
        {
            // A direct cast: a null parameter reaches the delegate as null, while an object that
            // is not a P_ throws InvalidCastException.
            _Execute.Invoke((P_)param);
        }

        public bool CanExecute(object? param)
        {
            // With no predicate the command can always execute, and the parameter is never cast.
            return _CanExecute == null || _CanExecute.Invoke((P_)param);
        }

        #endregion
        #region Method (public) -----------------------------------------

        public void OnCanExecuteChanged()
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }

        #endregion
    }
}
