/*
 * Supplies small WPF helpers: three command classes that wrap delegates, one of them with
 * parameter-aware checks, and a converter from bool to Visibility. Every command here forwards
 * CanExecuteChanged to CommandManager.RequerySuggested. As a result, WPF rechecks CanExecute on
 * its own after input events, with no explicit raise needed.
 */
using System;
using System.Windows.Input;
using System.Windows.Data;
namespace OcrTool
{
    public class ActionCommand : ICommand
    {
        private readonly Action<object> Action;
        private readonly Predicate<object> Predicate;

        /// <summary>
        /// Without a predicate, the command can always execute.
        /// </summary>
        public ActionCommand(Action<object> action) : this(action, x => true) { }

        public ActionCommand(Action<object> action, Predicate<object> predicate)
        {
            this.Action = action;
            this.Predicate = predicate;
        }

        public bool CanExecute(object parameter) => this.Predicate.Invoke(parameter);
        public void Execute(object parameter) => this.Action.Invoke(parameter);
        public event EventHandler CanExecuteChanged
        {
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }
    }

    public class BoolToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            // The value must be a bool. False maps to Hidden, which keeps the element's layout
            // space, rather than Collapsed.
            return ((bool)value) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
        }

        public object ConvertBack(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            // Only one-way conversion is supported.
            throw new System.NotSupportedException();
        }
    }

    internal class RelayCommand : ICommand
    {
        private Action _action;
        private Func<bool> _canExecute;

        public RelayCommand(Action action, Func<bool> canExecute)
        {
            _action = action;
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        public bool CanExecute(object parameter)
        {
            // The command parameter is ignored, and only the stored delegate decides.
            return _canExecute();
        }

        public void Execute(object parameter)
        {
            _action();
        }
    }

    internal class RelayCommand<T> : ICommand
    {
        private readonly Action<T> _action;
        private readonly Func<bool> _canExecute;

        public RelayCommand(Action<T> action, Func<bool> canExecute)
        {
            _action = action;
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        public bool CanExecute(object parameter)
        {
            return _canExecute();
        }

        public void Execute(object parameter)
        {
            // The parameter is cast to T, so a parameter of another type throws. CanExecute still
            // ignores the parameter.
            _action((T) parameter);
        }
    }
}
