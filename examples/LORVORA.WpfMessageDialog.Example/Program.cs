/*
 * Example: asks a Yes/No question with MessageDialog.Show, shows the answer in an OK dialog and
 * shuts the application down.
 */
using System;
using System.Windows;

namespace LORVORA.WpfMessageDialog.Example
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application application = new() { ShutdownMode = ShutdownMode.OnExplicitShutdown };
            application.Startup += (sender, e) =>
            {
                MessageBoxResult answer = MessageDialog.Show("Do you like this dialog?", "Question", MessageBoxButton.YesNo, TitleBarType.DefaultTitleBar2);
                MessageDialog.Show($"You answered: {answer}", "Answer");
                application.Shutdown();
            };
            application.Run();
        }
    }
}
