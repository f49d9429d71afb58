namespace ELLEDEX.Toolkit
{
    using System;
    using System.Windows.Input;

    /// <summary>
    /// A command that runs an Action; it can execute when its Func says so, or always when none
    /// is given.
    /// </summary>
    public class DelegateCommand : ICommand
    {
        private Action execute;
        private Func<bool> canExecute;

        public event EventHandler CanExecuteChanged;

        public static DelegateCommand Create(Action execute, Func<bool> canExecute)
        {
            return new DelegateCommand() { execute = execute, canExecute = canExecute };
        }

        public bool CanExecute(object parameter)
        {
            return canExecute == null || canExecute();
        }

        public void Execute(object parameter)
        {
            execute();
        }
    }
}
