/*
 * Records one fixed MessageBoxResult, chosen at construction, in the shared holder and then closes
 * the dialog. For example, the Yes button's instance stores Yes, and Show returns that value once
 * ShowDialog has returned. CanExecute returns true, so the bound buttons stay enabled.
 */
using System;
using System.Windows;
using System.Windows.Input;

namespace LORVORA.WpfMessageDialog.Commands
{
    internal class SetResultCommand : ICommand
    {
        public event EventHandler? CanExecuteChanged;

        private readonly MessageDialog dialog;
        private readonly MessageDialogResult output;
        private readonly MessageBoxResult result;

        public SetResultCommand(MessageDialog dialog, MessageDialogResult output, MessageBoxResult result)
        {
            this.dialog = dialog;
            this.output = output;
            this.result = result;
        }

        public bool CanExecute(object? parameter)
        {
            return true;
        }

        public void Execute(object? parameter)
        {
            output.Result = result;
            dialog.Close();
        }
    }
}
