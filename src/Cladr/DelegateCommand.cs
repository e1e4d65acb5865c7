/*
 * Adapts delegates to the WPF ICommand contract. Execute passes its parameter to the stored
 * action, and CanExecute asks the optional predicate. Bound controls only re-query after
 * RaiseCanExecuteChanged is called.
 */
using System;
using System.Windows.Input;

namespace Cladr {
  public class DelegateCommand : ICommand {
    Action<object> _onExecute;
    Func<object, bool> _canExecute;
    public event EventHandler CanExecuteChanged;


    public string HeaderString { get; set; }

    public DelegateCommand(Action<object> onExecute, Func<object, bool> canExecute = null) {
      this._onExecute = onExecute;
      this._canExecute = canExecute;
    }
    public DelegateCommand(Action<object> onExecute): this(onExecute, null) {
      this._onExecute = onExecute;
    }

    /// <summary>
    /// With no predicate the command reports itself as always enabled.
    /// </summary>
    public bool CanExecute(object parameter) {
      if (_canExecute == null) 
        return true;
      else
        return _canExecute(parameter);
    }

    public void Execute(object parameter) {
      if (_onExecute != null)
        _onExecute(parameter);
    }

    public void RaiseCanExecuteChanged() {
      if (CanExecuteChanged != null)
        this.CanExecuteChanged(this, null);
    }
  }
}
