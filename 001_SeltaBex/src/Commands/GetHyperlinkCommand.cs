using System;
using System.Windows.Input;
using SeltaBex.SlideControl;

namespace SeltaBex.Commands
{
    /// <summary>
    /// Adds the hyperlink of the link dialog to the point slide once both its text and target are
    /// filled in.
    /// </summary>
    internal class GetHyperlinkCommand : ICommand
    {
        private readonly PointHyperlinkViewModel _viewModel;

        public GetHyperlinkCommand(PointHyperlinkViewModel viewModel)
        {
            _viewModel = viewModel;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter) => _viewModel.CanUpdate();

        public void Execute(object parameter) => _viewModel.UpdateSlide();
    }
}
