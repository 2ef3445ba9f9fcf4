/*
 * Closes the given window without recording a result, so Show reports MessageBoxResult.None.
 * CanExecute returns true, so any button bound to it stays enabled.
 */
using System;
using System.Windows;
using System.Windows.Input;

namespace LORVORA.WpfMessageDialog.Commands
{
    internal class CloseCommand : ICommand
    {
        public event EventHandler? CanExecuteChanged;

        private readonly Window window;

        public bool CanExecute(object? parameter)
        {
            return true;
        }

        public CloseCommand(Window window)
        {
            this.window = window;
        }

        public void Execute(object? parameter)
        {
            window.Close();
        }
    }
}
