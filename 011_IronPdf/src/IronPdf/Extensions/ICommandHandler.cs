/*
 * Command contract pairing CanExecute and Execute on one parameter, plus CanExecuteChanged.
 */
using System;

namespace IronPdf.Extensions
{
	internal interface ICommandHandler
	{
		event EventHandler CanExecuteChanged;

		bool CanExecute(object parameter);

		void Execute(object parameter);
	}
}
